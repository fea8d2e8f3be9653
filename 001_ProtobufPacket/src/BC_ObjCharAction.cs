/*
 * When activated, finds a cutscene actor by index and can play an animation, an effect and a
 * speech bubble on it; a value of -1 skips that part.
 */
using UnityEngine;

public class BC_ObjCharAction : BattleCutsceneEvent 
{
	public int actorIndex = -1;
    [Space]
	public int animId = -1;
	public int effectId = -1;
    [Space]
    public string paopao;
    public bool paopaoUseDict=false;
    public int paopaoDictid = -1;
    public float paopaoTime = 2f;

	void OnEnable()
	{
		Games.LogicObj.Obj_Char actor = bc.GetActor (actorIndex);
        if (actor == null)
        {
            LogModule.WarningLog("actor not found.");
            return;
        }

		if (animId > -1) {
			actor.PlayAnim (animId);
		}

		if (effectId > -1) {
			actor.PlayEffect (effectId);
		}

        // When paopaoUseDict is set, only the dictionary id is used and the plain paopao string is
        // ignored, even if it is filled in.
        if (paopaoUseDict)
        {
            if (paopaoDictid != -1)
                actor.Bubble(paopaoDictid,paopaoTime);
        }
        else if(!string.IsNullOrEmpty(paopao))
        {
            actor.Bubble(paopao, paopaoTime);
        }
    }
}

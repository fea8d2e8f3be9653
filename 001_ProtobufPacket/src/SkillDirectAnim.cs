/*
 * Plays one animation on the caster's first minion and finishes straight away. A negative animID,
 * or missing logic, caster, minion logic or minion, ends the event without playing.
 */
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;

public class SkillDirectAnim : SkillEvent
{
	public int animID = -1;
    void OnEnable()
    {
        if (animID < 0)
        {
            EventDone();
            return;
        }
        if (Logic == null)
        {
            EventDone();
            return;
        }
        Obj_Char caster = Logic.Caster;
        if (caster == null)
        {
            EventDone();
            return;
        }
        if (caster.ObjMinionLogic == null)
        {
            EventDone();
            return;
        }
        Obj_Minion follower = caster.ObjMinionLogic.GetMinion(0);
        if (follower == null)
        {
            EventDone();
            return;
        }
        // Unlike SkillAnim, this path has no stun, ice or force handling.
        follower.PlayAnim(animID, true, true);
        EventDone();
    }
}

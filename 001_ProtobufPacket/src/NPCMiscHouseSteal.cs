/*
 * Drives the home-steal interaction. A click checks distance and then starts a coroutine that
 * plays the success effect and sends the steal request with the index read from the table.
 */
using System.Collections;
using UnityEngine;
using Games;
using Games.Table;
using Games.LogicObj;

// 家园偷取 - 24
public class NPCMiscHouseSteal : NPCMiscBase
{
    /// <summary>
    /// First table parameter; a negative value stops the steal coroutine before anything is sent.
    /// </summary>
    public int StealIndex { get; set; }

    public override void Setup(Tab_NPCMisc tab)
    {
        base.Setup(tab);
        objNpc = this.GetComponent<Obj_NPC>();

        // Unlike some sibling classes, tab is not checked for null here.
        StealIndex = tab.GetParambyIndex(0);
    }

    /// <summary>
    /// Left empty, so no client-side effect follows a success reply.
    /// </summary>
    public override void OnSucceed()
    {
        
    }

    private IEnumerator Gather()
    {
        if (objNpc == null || StealIndex < 0)
        {
            yield break;
        }

        if (ObjManager.MainPlayer == null)
        {
            yield break;
        }

        // Waits half a second only when an effect id is set, so that the effect shows before the
        // request is sent.
        if (sucEffect > 0)
        {
            GameObject effect = objNpc.PlayEffectAtScene(sucEffect);
            yield return new WaitForSeconds(0.5f);
        }

        Yard.SendSteal(StealIndex);

    }

    // 点击触发
    void OnClick(RaycastHit hit)
    {
        // The error is logged on every click, but the method goes on to the distance check and the
        // steal.
        Debug.LogError("invalid trigger: NPCMiscHouseSteal");
        if (objNpc == null)
        {
            return;
        }

        if (IsInvalidDistance())
        {
            return;
        }

		// Runs as a coroutine so that the half-second wait does not block the click handler.
		StartCoroutine(Gather());
    }
}

/*
 * Handles a click on an NPC whose interaction depends on a rule from the rule table. A click
 * passes a shared one-second cooldown, then the rule is checked locally. If it passes, a trigger
 * request goes to the server, and the server's reply is routed back through NPCMiscHandler to
 * OnSucceed or OnFailed. If it fails, OnFailed runs at once. A success marks the NPC as finished,
 * so later clicks do nothing.
 */
using UnityEngine;
using Games.Table;

//1	2	通用规则条件	通用规则，参数为规则表ParameterRule，由脚本判定，满足则触发，不满足弹提示
public class NPCMiscGeneralRule : NPCMiscBase
{
    /// <summary>
    /// Filled by Setup from the first table parameter.
    /// </summary>
    public int ruleId; //规则表id
    /// <summary>
    /// Set only by OnSucceed; once true, clicks still start the cooldown but go no further.
    /// </summary>
    private bool m_finished = false;

    void Awake()
    {
        objNpc = GetComponent<Games.LogicObj.Obj_NPC>();
        m_finished = false;
    }

    void OnClick(RaycastHit hit)
    {
        if (objNpc == null)
        {
            return;
        }

        //操作过快导致任务quest无法执行，需cd一技能时间
        if (GameManager.CDManager.GetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.NPC_MISC))
        {
            return;
        }
        // The cooldown is set before the finished check, so a click on a finished NPC also blocks
        // other NPC interactions for one second.
        GameManager.CDManager.SetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.NPC_MISC, 1f);

        if (m_finished)
        {
            return;
        }
        _OnClickNpc();

        // Passes -1 as the second argument and this NPC's scene id as the third.
        if (Games.Utils.IsCanCreateNpcByRule(ruleId, -1, objNpc.SceneNPCID))
        {
            NPCMiscHandler.SendTriggerMisc(id, (uint)objNpc.SceneNPCID);
            return;
        }
        // A failed rule check never reaches the server, so only the local fail effect plays.
        OnFailed();
    }

    //重写初始化
    public override void Setup(Tab_NPCMisc tab)
    {
        base.Setup(tab);

        if (tab == null)
        {
            return;
        }

        // Reads the rule id only when a table row is present; with a null row, base.Setup still
        // runs and ruleId keeps its previous value.
        ruleId = tab.GetParambyIndex(0);
    }

    public override void OnSucceed()
    {
        if (null == objNpc)
        {
            return;
        }
        objNpc.PlayEffectAtSceneByNpcMisc(sucEffect);

        m_finished = true;
    }

    public override void OnFailed()
    {
        if (objNpc == null)
        {
            return;
        }

        objNpc.PlayEffectAtSceneByNpcMisc(failEffect);
    }
}

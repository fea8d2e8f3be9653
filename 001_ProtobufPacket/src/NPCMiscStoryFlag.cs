/*
 * Lets the player trigger an NPC misc event only after up to three story flags are set. Setup
 * copies the first three table params into flag, where -1 marks an unused slot. A click, limited
 * by a one-second cooldown, checks each flag against the player's story flag list, then either
 * sends the trigger to the server or plays the fail effect. OnSucceed plays the success effect and
 * marks the NPC finished, so later clicks do nothing.
 */
using System;
using Common;
using Games;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using UnityEngine;

public class NPCMiscStoryFlag : NPCMiscBase
{
    public Int32[] flag = new Int32[3];
    bool m_finished;

    void Awake()
    {
        objNpc = gameObject.GetComponent<Obj_NPC>();
        m_finished = false;
    }

    void OnClick(RaycastHit hit)
    {
        if (null == objNpc)
            return;

        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.NPC_MISC))
            return;

        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.NPC_MISC, 1.0f);

        if (m_finished)
            return;

        _OnClickNpc();

        bool bSucceed = true;

        for (int i = 0; i < 3; ++i )
        {
            if (-1 == flag[i])
                continue;
            // Any value outside 0 to 511 other than -1 fails here instead of indexing the list.
            if (flag[i] < 0 || flag[i] >= 512 || null == GameManager.PlayerDataPool.m_bStoryFlagList || !GameManager.PlayerDataPool.m_bStoryFlagList[flag[i]])
            {
                bSucceed = false;
                break;
            }
        }

        if (bSucceed)
        {
            NPCMiscHandler.SendTriggerMisc(id, (uint)objNpc.SceneNPCID);
        }
        else
        {
            OnFailed();
        }
    }

    public override void Setup(Tab_NPCMisc tab)
    {
        base.Setup(tab);
        if(null == tab)
            return;

        for (int i = 0; i < tab.getParamCount() && i < 3; ++i)
        {
            flag[i] = tab.GetParambyIndex(i);
        }
    }

    public override void OnSucceed()
    {
        if (null == objNpc)
            return;

        objNpc.PlayEffectAtScene(sucEffect);

        m_finished = true;
    }

    public override void OnFailed()
    {
        if (null == objNpc)
            return;

        objNpc.PlayEffectAtScene(failEffect);
    }
}

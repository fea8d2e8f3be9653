/*
 * Shows one of two dialog pairs when the player reaches the NPC, choosing by whether a function is
 * unlocked and by the current environment type. Setup reads the unlock id and four dialog ids from
 * the misc row. Awake installs the move-to-NPC callback that makes the choice.
 */
using UnityEngine;
using Games.Table;
using Games.LogicObj;

public class NPCMiscDialogByFuncUnlock : NPCMiscBase 
{
    /// <summary>
    /// 需要检查的战斗方式id
    /// </summary>
    public int m_FunctionUnlockId;
    /// <summary>
    /// 战斗方式未解锁时点击Npc显示对话的id
    /// </summary>
    public int[] m_LockDialogs = new int[2];
    /// <summary>
    /// 战斗方式已解锁时点击Npc显示对话的id
    /// </summary>
    public int[] m_UnLockDialogs = new int[2];

    void Awake()
    {
        objNpc = GetComponent<Obj_NPC>();
        if (objNpc == null)
        {
            return;
        }

        // The callback returns true once it has shown a dialog and false when the index is out of
        // range.
        objNpc.onMainPlayerMoveToNpcDone = (Obj_NPC targetnpc) =>
        {
            int index = GetDialogIndexByEnv();

            if (index < 0 || index >= m_LockDialogs.Length || index >= m_UnLockDialogs.Length)
            {
                return false;
            }

            //战斗方式未解锁时点击Npc显示对话
            if (m_FunctionUnlockId > -1 && !TutorialManager.IsFunctionUnlock(m_FunctionUnlockId))
            {
                objNpc.ShowDialog(m_LockDialogs[index]);
            }
            //战斗方式已解锁时点击Npc显示对话
            else
            {
                objNpc.ShowDialog(m_UnLockDialogs[index]);
            }

            return true;
        };
    }

    public override void OnSucceed()
    {
        
    }

    /// <summary>
    /// Parameter layout: 0 is the unlock id, 1 and 2 are the locked dialogs, and 3 and 4 are the
    /// unlocked dialogs, each pair indexed by environment type.
    /// </summary>
    public override void Setup(Tab_NPCMisc tab)
    {
        if (tab == null)
        {
            return;
        }

        m_FunctionUnlockId = tab.GetParambyIndex(0);
        m_LockDialogs[0] = tab.GetParambyIndex(1);
        m_LockDialogs[1] = tab.GetParambyIndex(2);
        m_UnLockDialogs[0] = tab.GetParambyIndex(3);
        m_UnLockDialogs[1] = tab.GetParambyIndex(4);

        base.Setup(tab);
    }

    /// <summary>
    /// The environment type is used as the index only if it fits both arrays. Example: type 1 picks
    /// entry 1, while type 3, or a missing environment, falls back to 0.
    /// </summary>
    public int GetDialogIndexByEnv()
    {
        if (null == GameManager.EnvManager || GameManager.EnvManager.CurEvnTable == null)
        {
            return 0;
        }

        int index = GameManager.EnvManager.CurEvnTable.EnvirType;
        if (index >= 0 && index < m_LockDialogs.Length && index < m_UnLockDialogs.Length)
        {
            return index;
        }

        return 0;
    }
}

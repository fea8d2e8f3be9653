using System.Collections.Generic;
using Games;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;

/// <summary>
/// The tutorial's progress and the functions that it unlocks. The server sends the finished steps
/// (their Tab_TutorialGroup ids) and groups at login and each finished group after; a step done
/// here is recorded at once and sent to the server (CG_TUTORIAL_COMPLETE), which tells when its
/// group is finished. A function of Tab_FunctionUnlock is open when the player's level, the
/// story line, the tutorial step and the function that it asks for are reached; a function that
/// the table does not name is open.
/// </summary>
public class TutorialManager
{
    // functions that the code names itself
    public enum TUTORIAL_FUNCTION
    {
        Common_Sand_XiuLianLou,
        HolderShip_PublicUse,
    }

    // notices that the code sends as a function's lock notice
    public enum TutorialMessageType
    {
        ShowStarUpWindowEffectDisable,
    }

    // tutorials on; when off, each step is recorded done as it would show
    public static bool IsOpenTutorial = true;

    private static HashSet<int> m_CompleteSteps = new HashSet<int>();
    private static HashSet<int> m_FinishGroups = new HashSet<int>();

    #region progress
    public static void HandleSyncData(GC_SYNC_TUTORIAL_DATA packet)
    {
        m_CompleteSteps.Clear();
        m_FinishGroups.Clear();
        m_CompleteSteps.UnionWith(packet.CompleteData);
        m_FinishGroups.UnionWith(packet.FinishGroup);
    }

    public static void HandleFinishGroup(int group)
    {
        m_FinishGroups.Add(group);
    }

    public static bool IsGroupFinish(TutorialGroup group)
    {
        return m_FinishGroups.Contains((int)group);
    }

    // the Tab_TutorialGroup id of a group's step, or -1
    private static int GetStepId(TutorialGroup group, int step)
    {
        foreach (KeyValuePair<int, List<Tab_TutorialGroup>> pair in TableManager.GetTutorialGroup())
        {
            foreach (Tab_TutorialGroup row in pair.Value)
            {
                if (row.GroupId == (int)group && row.GroupStep == step)
                {
                    return row.Id;
                }
            }
        }
        return -1;
    }

    // without a step: the group is finished
    public static bool IsTutorialComplete(TutorialGroup group, int step = -1)
    {
        if (IsGroupFinish(group))
        {
            return true;
        }
        return step >= 0 && m_CompleteSteps.Contains(GetStepId(group, step));
    }

    public static void TutorialComplete(TutorialGroup group, int step)
    {
        TutorialComplete(GetStepId(group, step));
    }

    public static void TutorialComplete(int stepId)
    {
        if (stepId >= 0)
        {
            m_CompleteSteps.Add(stepId);
            CG_TUTORIAL_COMPLETE_PAK pak = new CG_TUTORIAL_COMPLETE_PAK();
            pak.data.ID = stepId;
            pak.SendPacket();
        }
    }

    public static void TutorialCompleteGroup(TutorialGroup group)
    {
        m_FinishGroups.Add((int)group);
    }

    // a finished group may be played again when the server's config allows it
    public static bool IsGroupCanRepeat(TutorialGroup group, int step)
    {
        return GlobeVar._GameConfig.m_IsTutorialRepeatOpen && IsGroupFinish(group);
    }

    // whether the step shows: not done yet, or its group may be played again
    public static bool TryRepeatTutorial(TutorialGroup group, int step)
    {
        return !IsTutorialComplete(group, step) || IsGroupCanRepeat(group, step);
    }

    // the auto battle tutorial starts in a story battle until its group is finished
    public static bool IsCanStartTutorialAutoBattle()
    {
        return IsOpenTutorial && !IsGroupFinish(TutorialGroup.AutoBattle);
    }
    #endregion

    #region functions
    private static Tab_FunctionUnlock GetFunctionUnlock(int functionId)
    {
        return TableManager.GetFunctionUnlockByID(functionId, 0);
    }

    public static bool IsFunctionUnlock(int functionId, int accountTutorialType = 0)
    {
        string tips = string.Empty;
        return IsFunctionUnlock(functionId, ref tips, accountTutorialType);
    }

    // tips: the function's lock text when it is locked
    public static bool IsFunctionUnlock(int functionId, ref string tips, int accountTutorialType = 0)
    {
        Tab_FunctionUnlock row = GetFunctionUnlock(functionId);
        if (null == row)
        {
            return true;
        }
        PlayerData player = GameManager.PlayerDataPool;
        bool bOpen = true;
        if (null == player)
        {
            bOpen = false;
        }
        else if (row.ReqLevel > 0 && (null == player.PlayerHeroData || player.PlayerHeroData.Level < row.ReqLevel))
        {
            bOpen = false;
        }
        else if (row.ReqStory > 0 && !player.IsStoryFin(row.ReqStory))
        {
            bOpen = false;
        }
        else if (row.ReqTutorialID > 0 && !m_CompleteSteps.Contains(row.ReqTutorialID))
        {
            bOpen = false;
        }
        else if (row.ReqFunction > 0 && row.ReqFunction != functionId && !IsFunctionUnlock(row.ReqFunction, accountTutorialType))
        {
            bOpen = false;
        }
        if (!bOpen)
        {
            tips = row.Desc;
        }
        return bOpen;
    }

    // the buttons of the main and the battle windows show once their function is open
    public static bool IsFunctionBtnMainUIShow(int functionId)
    {
        return IsFunctionUnlock(functionId);
    }

    public static bool IsFunctionBtnBattleUIShow(int functionId)
    {
        return IsFunctionUnlock(functionId);
    }

    // the notice that a function is locked: the text given, or the function's lock text
    public static void SendFunctionLockNotice(int functionId, string text = "")
    {
        if (string.IsNullOrEmpty(text))
        {
            IsFunctionUnlock(functionId, ref text, 0);
        }
        if (string.IsNullOrEmpty(text))
        {
            Tab_FunctionUnlock row = GetFunctionUnlock(functionId);
            text = null == row ? string.Empty : row.Desc;
        }
        Utils.CenterNotice(text);
    }
    #endregion
}

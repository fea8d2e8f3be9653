using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;

// The player's treasure hunt: the state the server sends (GC_WILDTREASURE_*), the question, clue
// and closing action rows it points at, and the requests of the hunt's windows.
public class TreasureMapSystem
{
    private WildTreasureStatusType m_Status = WildTreasureStatusType.WildTreasureStatus_Empty;
    private TreasureMapData m_Data = null;
    private int m_QuestionId = 0;
    private int m_EndQuestionId = 0;

    public void CleanUp()
    {
        m_Status = WildTreasureStatusType.WildTreasureStatus_Empty;
        m_Data = null;
        m_QuestionId = 0;
        m_EndQuestionId = 0;
    }

    // null while the player has no hunt
    public TreasureMapData GetMapData()
    {
        return m_Data;
    }

    public void ReceiveInfo(WildTreasureStatusType type, int treasureLevel, int questionId, ulong assistId, string assistName,
        int option, List<int> clueIdList, int lastClueId, int endQuestionId)
    {
        CleanUp();
        m_Status = type;
        if (type == WildTreasureStatusType.WildTreasureStatus_Empty)
        {
            return;
        }

        m_QuestionId = questionId;
        m_EndQuestionId = endQuestionId;
        m_Data = new TreasureMapData();
        m_Data.treasureLevel = treasureLevel;
        m_Data.assistId = assistId;
        m_Data.assistName = assistName;
        if (null != clueIdList)
        {
            m_Data.info.AddRange(clueIdList);
        }

        if (type == WildTreasureStatusType.WildTreasureStatus_Begin)
        {
            // the start question waits for an answer
            m_Data.stepIndex = -1;
        }
        else
        {
            // the clues up to the last one found are behind; an opened box has no clues left
            m_Data.stepIndex = (lastClueId == 0) ? 0 : m_Data.info.IndexOf(lastClueId) + 1;
        }
    }

    // a clue was found: the hunt moves on to the next one
    public void ReceiveStep()
    {
        if (null == m_Data)
        {
            return;
        }
        if (m_Data.stepIndex < m_Data.info.Count)
        {
            ++m_Data.stepIndex;
        }
        OpenUI();
    }

    // the hunt is over: the closing action is next
    public void ReceiveFinsh()
    {
        if (null == m_Data)
        {
            return;
        }
        m_Data.stepIndex = m_Data.info.Count;
        OpenUI();
    }

    // another player asks for help with his start question
    public void ReveiveAssist(GC_WILDTREASURE_STARTQUESTION_TO_HELP packet)
    {
        ulong senderGuid = packet.AssistGuid;
        Tab_TreasureMapQstin qstin = TableManager.GetTreasureMapQstinByID(packet.QuestionID, 0);
        string content = packet.AssistName + "\n" + (null != qstin ? qstin.Context : string.Empty);
        MessageBoxController.OpenOKCancel(content, string.Empty,
            () => SendAssistChoice(senderGuid, 1),
            () => SendAssistChoice(senderGuid, 0));
    }

    private void SendAssistChoice(ulong senderGuid, int option)
    {
        CG_WILDTREASURE_STARTQUESTION_ASSIST_OPTION_PAK pak = new CG_WILDTREASURE_STARTQUESTION_ASSIST_OPTION_PAK();
        pak.data.SenderGuid = senderGuid;
        pak.data.Option = option;
        pak.SendPacket();
    }

    public void OpenUI()
    {
        if (null == m_Data)
        {
            return;
        }
        UIManager.ShowUI(UIInfo.TreasureMapRoot);
    }

    public Tab_TreasureMapQstin GetQstin()
    {
        return TableManager.GetTreasureMapQstinByID(m_QuestionId, 0);
    }

    // the clue that is looked for now
    public Tab_TreasureMapInfo GetCurInfo()
    {
        if (null == m_Data || m_Data.stepIndex < 0 || m_Data.stepIndex >= m_Data.info.Count)
        {
            return null;
        }
        return TableManager.GetTreasureMapInfoByID(m_Data.info[m_Data.stepIndex], 0);
    }

    // what waits at the end of the hunt
    public Tab_TreasureMapAction getAction()
    {
        return TableManager.GetTreasureMapActionByID(m_EndQuestionId, 0);
    }

    public void ShowActionInfo()
    {
        Tab_TreasureMapAction action = getAction();
        if (null == action)
        {
            return;
        }
        if (action.ActionType == (int)TreasureMapActionType.Battle)
        {
            TestBattleManager.EnterBattle(action.ActionId);
        }
        else
        {
            MessageBoxController.OpenOK(action.Context);
        }
    }

    // asks the players who can help with the start question
    public void OpenInviteHelp()
    {
        CG_WILDTREASURE_STARTQUESTION_FOR_HELP_PAK pak = new CG_WILDTREASURE_STARTQUESTION_FOR_HELP_PAK();
        pak.data.QuestionID = m_QuestionId;
        pak.SendPacket();
    }

    public void SendQuestionChoice(int option)
    {
        CG_WILDTREASURE_STARTQUESTION_OPTION_PAK pak = new CG_WILDTREASURE_STARTQUESTION_OPTION_PAK();
        pak.data.QuestionId = m_QuestionId;
        pak.data.Option = option;
        pak.SendPacket();
    }

    public void SendGiveUp()
    {
        CG_WILDTREASURE_CANCEL_PAK pak = new CG_WILDTREASURE_CANCEL_PAK();
        pak.SendPacket();
    }
}

using System;
using UnityEngine;
using ProtobufPacket;

/// <summary>
/// Auto-play for a copy scene level: the opener sets the assistant type, level and copy scene;
/// Begin asks the server for the number of runs typed in, End stops the run.
/// </summary>
public class CopySceneAssistantRoot : MonoBehaviour
{
    public static CopySceneAssistantRoot Ins = null;
    public static COPY_SCENE_ASSISTANT_TYPE AssistantType = COPY_SCENE_ASSISTANT_TYPE.CSAT_STORY;
    public static int Level = 0;
    public static int CopySceneId = -1;

    public UILabel m_TimesLabel;
    public UILabel m_ProgressLabel;
    public GameObject m_BeginNode;
    public GameObject m_EndBtn;

    void Awake()
    {
        Ins = this;
    }

    void OnEnable()
    {
        UpdateUI();
    }

    void OnDestroy()
    {
        Ins = null;
    }

    /// <summary>
    /// Shows runs done against runs asked, and Begin or End by whether a run is going.
    /// </summary>
    public void UpdateUI()
    {
        int curTimes = 0;
        int totalTimes = 0;
        if (GameManager.PlayerDataPool != null
            && GameManager.PlayerDataPool.StoryCopySceneAssistantManager != null
            && GameManager.PlayerDataPool.StoryCopySceneAssistantManager.AssistantInfo != null)
        {
            curTimes = GameManager.PlayerDataPool.StoryCopySceneAssistantManager.AssistantInfo.curAssistantTimes;
            totalTimes = GameManager.PlayerDataPool.StoryCopySceneAssistantManager.AssistantTimes;
        }
        bool bAssistanting = StoryCopyAssistantManager.IsAssistanting();
        if (m_ProgressLabel != null)
        {
            m_ProgressLabel.text = string.Format("{0}/{1}", curTimes, totalTimes);
        }
        if (m_BeginNode != null)
        {
            m_BeginNode.SetActive(!bAssistanting);
        }
        if (m_EndBtn != null)
        {
            m_EndBtn.SetActive(bAssistanting);
        }
    }

    public void OnClickBegin()
    {
        int times = 0;
        if (m_TimesLabel == null || !Int32.TryParse(m_TimesLabel.text, out times) || times <= 0)
        {
            return;
        }
        CG_STORY_COPY_ASSISTANT_PAK pak = new CG_STORY_COPY_ASSISTANT_PAK();
        pak.data.AssistantType = AssistantType;
        pak.data.assistantTimes = times;
        pak.data.level = Level;
        pak.SendPacket();
        OnClickClose();
    }

    public void OnClickEnd()
    {
        StoryCopyAssistantManager.SendEndCopySceneCopyAssistant();
    }

    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.CopySceneAssistantRoot);
    }
}

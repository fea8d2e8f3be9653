/*
 * An OK/Cancel dialog that also shows a reward preview until the sound-download reward has been
 * taken. OpenOKCancel opens the VoiceRoot UI. Once it is shown, the content and both callbacks are
 * handed to the live instance. Each button closes the UI first and then runs its stored callback.
 */
using UnityEngine;
using System;
using Games.Events;
using Games.GlobeDefine;
using Games.UI;

using EventType = Games.Events.EventType;
using Games.Table;

public class VoiceTipController : MonoBehaviour
{
    public UILabel m_lbContent;
    public GameObject m_goReward;
    public DropItem m_dropItem;

    static VoiceTipController m_Instance = null;

    public delegate void OnDelClick();
    OnDelClick m_onClickOk;
    OnDelClick m_onClickCancle;

    public VoiceTipController Instance
    {
        get { return m_Instance; }
    }

    void Awake()
    {
        m_Instance = this;
        // The reward area shows only while SoundDownLoader reports the reward as not taken. It is
        // hidden anyway if the configured drop preview row is missing. Only the first preview
        // entry is displayed.
        m_goReward.SetActive(!SoundDownLoader.Instance.m_bHasGetReward);
        Tab_DropPreview tabDropPreview = TableManager.GetDropPreviewByID(GlobeVar._GameConfig.m_SoundDownloadPreviewId, 0);
        if (null != tabDropPreview)
        {
            m_dropItem.Refresh(tabDropPreview.GetDropPreviewbyIndex(0), tabDropPreview.GetDropPreviewNumbyIndex(0), false, false, string.Empty);
        }
        else
        {
            m_goReward.SetActive(false);
        }
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    #region 事件相关
    public void OnOKClicked()
    {
        // The UI is closed before the callback runs.
        UIManager.CloseUI(UIInfo.VoiceRoot);
        if (null != m_onClickOk)
        {
            m_onClickOk();
        }
    }

    public void OnCancleClicked()
    {
        UIManager.CloseUI(UIInfo.VoiceRoot);
        if (null != m_onClickCancle)
        {
            m_onClickCancle();
        }
    }

    #endregion

    #region 打开界面
    public static void OpenOKCancel(string content, string title = "", OnDelClick delOK = null, OnDelClick delCancle = null)
    {
        UIManager.ShowUI(UIInfo.VoiceRoot, delegate(bool bSuccess, System.Object param)
        {
            // If the UI fails to open or no instance exists, the content and callbacks are
            // dropped.
            if (!bSuccess)
                return;

            if (m_Instance != null)
                m_Instance.OnOpen(title, content, delOK, delCancle);
        });
    }
    #endregion
    void OnOpen(string title, string content, OnDelClick delOK, OnDelClick delCancle)
    {
        m_lbContent.text = content;
        m_onClickOk = delOK;
        m_onClickCancle = delCancle;
    }
}

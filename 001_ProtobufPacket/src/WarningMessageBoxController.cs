/*
 * One-button warning box. OpenWarningMessage passes the text as ShowUI's parameter, and the open
 * callback writes it into the label of the instance registered in Awake. OK only closes the UI.
 */
using UnityEngine;
using System;
using Games.GlobeDefine;
using Games.UI;

public class WarningMessageBoxController : MonoBehaviour
{
    public UILabel m_ContentLabel;

    static WarningMessageBoxController m_Instance = null;
    public WarningMessageBoxController Instance
    {
        get { return m_Instance; }
    }


    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    #region 事件相关
    public void OnOKClicked()
    {
        UIManager.CloseUI(UIInfo.WarningMessageBoxRoot);
    }

    #endregion

    #region 打开界面
    public static void OpenWarningMessage(string content)
    {
        UIManager.ShowUI(UIInfo.WarningMessageBoxRoot, OnOpenWarningMessageBox, content);
    }

    private static void OnOpenWarningMessageBox(bool bSuccess, System.Object param)
    {
        if (!bSuccess)
            return;

        // A non-string parameter casts to null and is ignored, as are a failed open and a missing
        // instance.
        string content = param as string;
        if (content == null)
            return;

        if (m_Instance == null)
            return;

        m_Instance.m_ContentLabel.text = content;
    }
    #endregion
}

/*
 * Shows a help tip. Show opens the HelpRoot window and, once it has loaded, fills it from the
 * HelpContent row of helpId through the instance registered in Awake. A Show that finds no
 * instance fills nothing.
 */
using UnityEngine;
using Games.Table;

/// <summary>
/// The help tip: one HelpContent row's text, in the row's size. "#r" in the text is a line break.
/// </summary>
public class UIHelpController : UIControllerBase<UIHelpController>
{
    public UILabel m_ContentLabel;
    public UIWidget m_BgWidget;

    public static void Show(int helpId)
    {
        UIManager.ShowUI(UIInfo.HelpRoot, delegate(bool bSuccess, object param)
        {
            if (bSuccess && Instance() != null)
            {
                Instance().SetContent(helpId);
            }
        });
    }

    void Awake()
    {
        SetInstance(this);
    }

    void OnDestroy()
    {
        SetInstance(null);
    }

    public void SetContent(int helpId)
    {
        Tab_HelpContent tab = TableManager.GetHelpContentByID(helpId, 0);
        if (tab == null || m_ContentLabel == null)
        {
            return;
        }
        m_ContentLabel.text = tab.Content.Replace("#r", "\n");
        // A Width or Height of zero or less keeps the background's own size and position.
        if (m_BgWidget != null && tab.Width > 0 && tab.Height > 0)
        {
            m_BgWidget.width = tab.Width;
            m_BgWidget.height = tab.Height;
            m_BgWidget.transform.localPosition = new Vector3(tab.PosX, tab.PosY, 0);
        }
    }

    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.HelpRoot);
    }
}

using UnityEngine;

/// <summary>
/// One tab of a TabController. A click goes to the controller above it; a disabled tab calls
/// delOnDisableClick instead, or shows DisabledNotice when no handler is set.
/// </summary>
public class TabButton : MonoBehaviour
{
    public delegate void OnDisableClick();

    public GameObject m_HighLight;
    public GameObject m_Normal;
    public GameObject m_RedObj;
    public UILabel tabNameLb;

    public string DisabledNotice = string.Empty;
    public OnDisableClick delOnDisableClick;

    private int m_Index = -1;
    private bool m_IsDisabled = false;
    private TabController m_Controller;

    /// <summary>
    /// Position among the controller's tabs, set by TabController.InitData; -1 before that.
    /// </summary>
    public int Index
    {
        get { return m_Index; }
        set { m_Index = value; }
    }

    public bool IsDisabled
    {
        get { return m_IsDisabled; }
    }

    internal void SetController(TabController controller)
    {
        m_Controller = controller;
    }

    public void HighLightTab(bool bHighLight)
    {
        if (null != m_HighLight)
        {
            m_HighLight.SetActive(bHighLight);
        }
        if (null != m_Normal)
        {
            m_Normal.SetActive(!bHighLight);
        }
    }

    public void SetDisabled(bool bDisabled)
    {
        m_IsDisabled = bDisabled;
    }

    void OnClick()
    {
        OnTabClick();
    }

    public void OnTabClick()
    {
        if (m_IsDisabled)
        {
            if (null != delOnDisableClick)
            {
                delOnDisableClick();
            }
            else if (!string.IsNullOrEmpty(DisabledNotice))
            {
                Games.Utils.CenterNotice(DisabledNotice);
            }
            return;
        }
        if (null == m_Controller)
        {
            m_Controller = GetComponentInParent<TabController>();
        }
        if (null != m_Controller)
        {
            m_Controller.OnTabClicked(this);
        }
    }
}

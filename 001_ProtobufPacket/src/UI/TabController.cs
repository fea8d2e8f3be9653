using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Tab bar: the TabButtons below it, one highlighted at a time. Changing tab asks
/// delTabWillChange first (false keeps the current tab), then highlights the new tab and calls
/// delTabChanged once.
/// </summary>
public class TabController : MonoBehaviour
{
    public delegate void TabChangedDelegate(TabButton curButton);
    public delegate bool TabWillChangeDelegate(TabButton willButton);

    public TabChangedDelegate delTabChanged;
    public TabWillChangeDelegate delTabWillChange;

    /// <summary>
    /// The tab InitData opens; -1 opens none.
    /// </summary>
    public int startSelectTab = 0;
    // the tab open now: chosen by the code, never by the view
    [System.NonSerialized]
    public TabButton curHighLightTab = null;

    private List<TabButton> m_TabButtons = new List<TabButton>();
    private bool m_Inited = false;
    private bool m_Collected = false;

    /// <summary>
    /// Opens startSelectTab unless a caller has already chosen a tab.
    /// </summary>
    void Start()
    {
        if (curHighLightTab == null)
        {
            InitData();
        }
    }

    /// <summary>
    /// Collects the tab buttons and opens startSelectTab. Runs once; bReset runs it again, for a
    /// tab bar whose buttons changed: it collects the buttons shown, so a hidden template that the
    /// code clones them from is no tab.
    /// </summary>
    public void InitData(bool bReset = false)
    {
        if (m_Inited && !bReset)
        {
            return;
        }
        m_Inited = true;

        CollectTabs(bReset);
        curHighLightTab = null;
        if (startSelectTab >= 0)
        {
            ChangeTab(startSelectTab);
        }
    }

    /// <summary>
    /// Hidden buttons are collected too, so they keep their index, unless only the shown ones are asked for.
    /// </summary>
    void CollectTabs(bool bShownOnly = false)
    {
        m_Collected = true;
        m_TabButtons.Clear();
        TabButton[] buttons = GetComponentsInChildren<TabButton>(!bShownOnly);
        for (int i = 0; i < buttons.Length; i++)
        {
            buttons[i].Index = i;
            buttons[i].SetController(this);
            buttons[i].HighLightTab(false);
            m_TabButtons.Add(buttons[i]);
        }
    }

    void EnsureTabs()
    {
        if (!m_Collected)
        {
            CollectTabs();
        }
    }

    public int GetTabCount()
    {
        EnsureTabs();
        return m_TabButtons.Count;
    }

    public TabButton GetTabButton(int index)
    {
        EnsureTabs();
        if (index < 0 || index >= m_TabButtons.Count)
        {
            return null;
        }
        return m_TabButtons[index];
    }

    public TabButton GetTabButton(string name)
    {
        EnsureTabs();
        for (int i = 0; i < m_TabButtons.Count; i++)
        {
            if (m_TabButtons[i] != null && m_TabButtons[i].name == name)
            {
                return m_TabButtons[i];
            }
        }
        return null;
    }

    public int GetTabButtonIndex(TabButton tab)
    {
        EnsureTabs();
        return m_TabButtons.IndexOf(tab);
    }

    public TabButton GetHighlightTab()
    {
        return curHighLightTab;
    }

    public void ChangeTab(int index)
    {
        SelectTab(GetTabButton(index));
    }

    public void ChangeTab(string name)
    {
        SelectTab(GetTabButton(name));
    }

    /// <summary>
    /// A click on a tab; a click on the tab already open does nothing.
    /// </summary>
    public void OnTabClicked(TabButton tab)
    {
        if (tab == null || tab == curHighLightTab)
        {
            return;
        }
        SelectTab(tab);
    }

    public void SetTabDisabled(int index, bool bDisabled)
    {
        TabButton tab = GetTabButton(index);
        if (tab != null)
        {
            tab.SetDisabled(bDisabled);
        }
    }

    public void ClearHighLight()
    {
        if (curHighLightTab != null)
        {
            curHighLightTab.HighLightTab(false);
        }
        curHighLightTab = null;
    }

    void SelectTab(TabButton tab)
    {
        if (tab == null)
        {
            return;
        }
        if (delTabWillChange != null && !delTabWillChange(tab))
        {
            return;
        }
        if (curHighLightTab != null && curHighLightTab != tab)
        {
            curHighLightTab.HighLightTab(false);
        }
        curHighLightTab = tab;
        tab.HighLightTab(true);
        if (delTabChanged != null)
        {
            delTabChanged(tab);
        }
    }
}

/*
 * Hosts the team window's two pages, the matching list and the current team, and switches between
 * them through a TabController. Awake registers the tab callbacks, hides both pages and
 * initializes the tabs. The first OnEnable opens the tab named by the static _curTabName, then
 * clears that name. With no name set, it opens the team page when the player has a team and the
 * matching page otherwise. OnPageTabWillChange blocks the team tab when there is no team, and
 * OnPageTabChanged shows exactly one page.
 */
using UnityEngine;

public class TeamWholeRoot : MonoBehaviour
{
	/// <summary>
	/// Set in Awake and cleared in OnDestroy.
	/// </summary>
	public static TeamWholeRoot Ins;
	public TabController PageController;
	public TeamUniteEntryController TeamUniteEntryNode;
	public TeamController TeamNode;
	
	void Awake()
	{
		Ins = this;
		PageController.delTabChanged = OnPageTabChanged;
		PageController.delTabWillChange = OnPageTabWillChange;
		TeamUniteEntryNode.gameObject.SetActive(false);
        TeamNode.gameObject.SetActive(false);
		UIManager.CloseUI(UIInfo.UIBattleEnd);
		PageController.InitData();
	}

	/// <summary>
	/// Ensures the default tab is chosen only on the first enable; later enables keep the current
	/// page.
	/// </summary>
	bool _isInit = false;
	void OnEnable()
	{
		if (_isInit)
            return;
		_isInit = true;

        if (string.IsNullOrEmpty(_curTabName))
        {
            ActiveTeamUniteEntryNode(!TeamHandler.IsHaveTeam());
        }
        else
        {
            ResetSelectTab();
            var tab = PageController.GetTabButton(_curTabName);
            if (null != tab)
            {
                tab.OnTabClick();
            }
        }
        // The stored name is used only once: this first enable consumes it.
        SetDefaltTabNameClear();
	}

	void OnDisable()
	{
		if (null == UIManager.Instance())
			return;
	}
    void ResetSelectTab()
    {
        if (null != PageController.curHighLightTab)
        {
            PageController.curHighLightTab.HighLightTab(false);
            PageController.curHighLightTab = null;
        }
    }
	void OnDestroy()
	{
		Ins = null;
	}

    

	public void ActiveTeamUniteEntryNode(bool b)
	{
        string name = "Tab-TeamUnite";
        if(!b)
        {
            name = "Tab-Team";
        }
        ResetSelectTab();
        var tab = PageController.GetTabButton(name);
        if (null != tab)
        {
            tab.OnTabClick();
        }
	}

    /// <summary>
    /// Static, so it can be set before the window exists; TryShowUI opens the window only when a
    /// name is pending.
    /// </summary>
    static string _curTabName = string.Empty;
    public static void SetDefaltTabName2Team()
    {
        _curTabName = "Tab-Team";
    }
    public static void SetDefaltTabName2UniteEntry()
    {
        _curTabName = "Tab-TeamUnite";
    }
    public static void SetDefaltTabNameClear()
    {
        _curTabName = string.Empty;
    }

    public static void TryShowUI()
    {
        if (string.IsNullOrEmpty(_curTabName))
            return;
        UIManager.ShowUI(UIInfo.TeamUniteEntryRoot, null, null, UIStack.StackType.PushAndPop);
    }

	void _ActiveTeamUniteEntryNode(bool b)
	{
        TeamUniteEntryNode.gameObject.SetActive(b);
        TeamNode.gameObject.SetActive(!b);
	}

	public void OnPageTabChanged(TabButton tab)
	{
		if (null == tab)
			return;
		// Matches the GameObject names of the tab buttons; any other tab leaves both pages as they
		// are.
		switch (tab.name)
        {
            case "Tab-TeamUnite":
            {
                _ActiveTeamUniteEntryNode(true);
                break;
            }
            case "Tab-Team":
            {
                _ActiveTeamUniteEntryNode(false);
                break;
            }
            default:
                return;
        }
	}

	bool OnPageTabWillChange(TabButton tab)
	{
		if (null == tab)
			return false;
		switch ( tab.name )
		{
            case "Tab-Team":
            {
                // Returning false vetoes the switch after showing a notice; every other tab is
                // allowed.
                if (!TeamHandler.IsHaveTeam())
                {
                    Utils.CenterNotice(8773, false);
                    return false;
                }
                break;
            }
		}
		return true;
	}
}

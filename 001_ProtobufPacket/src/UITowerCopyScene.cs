/*
 * Tower copy scene main window. Awake subscribes to tower data updates, reads the last mode and
 * collects the level buttons under each page root. OnEnable and every data update run Init, which
 * derives the current issue from server time, computes the page count and default selection, and
 * redraws the visible page. Selecting a level refreshes its stamina cost, and the fight button
 * sends a request only after CheckValidEnterFight passes. A two-second repeating check rebuilds
 * the window when the issue changes, and seconds counted while enabled are reported in OnDisable.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Games.Table;
using Games.GlobeDefine;

public class UITowerCopyScene : MonoBehaviour 
{
	private static UITowerCopyScene m_Instance;
	public static UITowerCopyScene Instance
	{
		get { return m_Instance; }
	}

	public GameObject m_PageUpBtn;
	public GameObject m_PageDownBtn;
	public GameObject[] m_PageRoots;

	public UILabel				cdTimeLab;
	public UILabel				costLab;

	private int m_nCurMode;
	private UITowerItem         m_LastSelItem;

	private int					m_nPageIdx;
	/// <summary>
	/// One list of level items per page root, filled in Awake.
	/// </summary>
	private List<List<UITowerItem>> m_TowerItems = new List<List<UITowerItem>>();
	private int m_nSelectLevel = -1;
	private int m_nCurIssue = -1;
	private int m_nPerPageNum = 5;
	private int m_nPageCount = 1;
	private int m_nLevelCount = 1;
	private float _updateTime;
	/// <summary>
	/// Seconds counted by Update while the window is enabled. The locals also named del in Init and
	/// UpdateIssue are separate variables.
	/// </summary>
	private int del;
	private bool isStartTiming;
	/// <summary>
	/// Static, so the new-issue notice appears once per issue even if the window is recreated.
	/// </summary>
	private static int m_nLastIssueTips = -1;

    public UITowerAward m_AwardWin;
    public TabController m_ModeTab;

    public UIWidget      m_TutorialTimeWidget;
    /// <summary>
    /// A tutorial group and step queued for when the tween ends; Invalid and -1 mean nothing is
    /// queued. UpdateTutorialOnTweenOver consumes and resets them.
    /// </summary>
    public static TutorialGroup m_TutorialGroupOnTweenOver = TutorialGroup.Invalid;
    public static int m_TutorialStepOnTweenOver = -1;

	public static void JumpTowerCS(int nBaseId = -1)
	{
		// Sets the UI that the map opens by default, then enters the map.
		MapScene.m_DefaultOpenUI = UIInfo.TowerFuBenRoot.GetUIName();
		GameManager.EnterMap();
	}
	
	
	/// <summary>
	/// Picks the level to preselect. Normally this is the last entered level if it is already
	/// cleared, otherwise the first uncleared one. If the last entered level is the one just below
	/// the pass count and the saved maximum selection is still below the pass count, it picks the
	/// newly opened level instead. Example: pass count 4, last entered 3 and saved max 3 gives 4;
	/// the same with saved max 4 gives 3.
	/// </summary>
	public static int GetDefaultSelIdx(int selectedIssue, int nMode)
	{
		int lastPassIdTemp = GameManager.PlayerDataPool.TowerData.GetTowerLastPassLevel(selectedIssue, nMode);
		int lastInIdx = PlayerPreferenceData.GetLastInTowerLevel(nMode);
		if (lastInIdx == lastPassIdTemp - 1)
		{
			int nMaxSelIdx = PlayerPreferenceData.GetMaxSelTowerLevel(selectedIssue, nMode);
			if (nMaxSelIdx < lastPassIdTemp)
				return lastPassIdTemp;
		}
		if (lastInIdx >= 0 && lastInIdx < lastPassIdTemp)
			return lastInIdx;
		return lastPassIdTemp;
	}
	
	/// <summary>
	/// Allows entry only up to the first uncleared level. The issue, sub and copy scene rows must
	/// all exist, the copy scene rule check must pass, and the tower cooldown must not be running.
	/// </summary>
	public static bool CheckValidEnterFight(int selectedIssue, int selectedLevel, int nMode)
	{
		int lastPassIdTemp = GameManager.PlayerDataPool.TowerData.GetTowerLastPassLevel(selectedIssue, nMode);
		if (selectedLevel > lastPassIdTemp)
			return false;

		Games.Table.Tab_TowerCopyScene towerCopyScene = TableManager.GetTowerCopySceneByID(selectedIssue % 100, 0);
		if (towerCopyScene == null)
			return false;
		
		Games.Table.Tab_TowerCopySceneSub towerCopySceneSub = TableManager.GetTowerCopySceneSubByID(towerCopyScene.GetTowerCopySceneIdbyIndex( selectedLevel), 0);
		if (towerCopySceneSub == null)
			return false;
		
		Games.Table.Tab_CopyScene copyTable = TableManager.GetCopySceneByID(towerCopySceneSub.GetCopyScenebyIndex(nMode), 0);
		if (copyTable == null)
			return false;
		
		if (!Games.Utils.CheckCopySceneRule(copyTable.CopySceneRule, true, false, true))
			return false;

		if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.TOWER_COPY_SCENE))
			return false;
		
		return true;
	}
	
	public static bool GotoFight(int selectedIssue, int selectedLevel, int nMode)
	{
		if (!CheckValidEnterFight(selectedIssue, selectedLevel, nMode))
			return false;
		
		// The one-second cooldown starts before the request, so a repeated click within that
		// second is refused by CheckValidEnterFight.
		GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.TOWER_COPY_SCENE, 1.0f);
		PlayerPreferenceData.SetLastInTowerLevel(selectedLevel, nMode);
		
		// The last entered level was just saved, so GetDefaultSelIdx already sees it; the saved
		// maximum is written here only when it would increase.
		int nMaxSelIdx = PlayerPreferenceData.GetMaxSelTowerLevel(selectedIssue, nMode);
		int nDefaultSelIdx = GetDefaultSelIdx(selectedIssue, nMode);
		if (nDefaultSelIdx > nMaxSelIdx)
			PlayerPreferenceData.SaveMaxSelTowerLevel(selectedIssue, nDefaultSelIdx, nMode);
		
		GameManager.PlayerDataPool.TowerData.SendTowerCopySceneFight(selectedIssue, selectedLevel, nMode);
        return true;
	}

	void Awake()
	{
		m_Instance = this;
		UIDelegate.OnUpdateTowerData += OnUpdateTowerData;
        
        // The mode comes from the last mode recorded in tower data, not from the tab.
        m_nCurMode = GameManager.PlayerDataPool.TowerData.LastInMode;
        
		for (int i = 0; i < m_PageRoots.Length; ++i)
		{
			List<UITowerItem> pageItemList = new List<UITowerItem>();
			m_PageRoots[i].GetComponentsInChildren(pageItemList);
			m_TowerItems.Add(pageItemList);
			// m_nPerPageNum ends up as the item count of the last page root. It is floored at 1 so
			// the page maths in Init and UpdatePage never divides by zero.
			m_nPerPageNum = pageItemList.Count;
		}
		if (m_nPerPageNum < 1)
			m_nPerPageNum = 1;
        
        // Syncs the mode tab to the saved mode; later tab switches go through OnTabChangedMode.
        if (m_ModeTab != null)
        {
            m_ModeTab.startSelectTab = m_nCurMode;
            m_ModeTab.delTabChanged = OnTabChangedMode;
            m_ModeTab.ChangeTab(m_nCurMode);
        }
	}

	void OnDestroy()
	{
		m_Instance = null;
		// Removes the handler added in Awake, so the static event keeps no reference to the
		// destroyed window.
		UIDelegate.OnUpdateTowerData -= OnUpdateTowerData;
	}
	
	void OnEnable()
	{
		Init();
		// UpdateIssue first runs two seconds after enabling, then every two seconds.
		InvokeRepeating("UpdateIssue", 2, 2);

		// The first-open red point is cleared only once: the flag is written, then the main UI and
		// map red points are refreshed if those UIs exist.
		if(!PlayerPreferenceData.ReadOpenTowerCopySceneRed())
		{
			PlayerPreferenceData.WriteOpenTowerCopySceneRed();
			if(MainUI.Ins != null)
				MainUI.Ins.HandleUpdateRedPoint(MainUI.RedPointType.Map);
			if(MapUI.Ins != null)
				MapUI.Ins.UpdateTowerCopySceneRedShow();
		}
		isStartTiming = true;
	}

	void OnUpdateTowerData()
	{
		Init();
	}
    
	/// <summary>
	/// If server time has moved into a new issue, it shows the notice and Init rebuilds for that
	/// issue. m_nLastIssueTips is set first so that Init does not show the same notice again.
	/// Otherwise only the days-to-next-issue label is refreshed.
	/// </summary>
	void UpdateIssue()
	{
		DateTime curServerTime = Games.Utils.GetServerDateTime();
		int curIssue = TowerDataLogic.GetCurIssue(curServerTime);
		if (m_nCurIssue != curIssue)
		{
			m_nLastIssueTips = curIssue;
			Games.Utils.CenterNotice("#{6449}", false);
			Init();
		}
		else
		{
			int del = TowerDataLogic.GetDaysToNextIssue(curServerTime);
			cdTimeLab.text = StrDictionary.GetClientDictionaryString("#{6447}", del);
		}
	}

	void Init()
	{
		DateTime curServerTime = Games.Utils.GetServerDateTime();
		m_nCurIssue = TowerDataLogic.GetCurIssue(curServerTime);
		int del = TowerDataLogic.GetDaysToNextIssue(curServerTime);
		cdTimeLab.text = StrDictionary.GetClientDictionaryString("#{6447}", del);

		m_nLevelCount = TowerDataLogic.GetLevelCount(m_nCurIssue);
		// Example: 12 levels at 5 per page gives 3 pages. The selection is clamped to the last
		// level, and level 7 falls on page 1 because 7 / 5 = 1.
		m_nPageCount = (int)Mathf.Ceil((float)m_nLevelCount / m_nPerPageNum);
		m_nSelectLevel = System.Math.Min(GetDefaultSelIdx(m_nCurIssue, m_nCurMode), m_nLevelCount-1);
		m_nPageIdx = m_nSelectLevel / m_nPerPageNum;
		UpdatePage();
		UpdatePageBtn();
        
        int lastIssue = GameManager.PlayerDataPool.TowerData.GetTowerLastIssue();
        
        // The notice shows only when the player's recorded last issue is nonzero and differs from
        // the current issue, and not again for an issue already noticed.
        if (lastIssue != 0 && m_nCurIssue != lastIssue && m_nLastIssueTips != m_nCurIssue)
        {
        	m_nLastIssueTips = m_nCurIssue;
        	Games.Utils.CenterNotice("#{6449}", false);
        }
	}

	/// <summary>
	/// Page roots are reused in a cycle: the page index modulo the number of roots picks which root
	/// is shown. Its item i shows level page * perPage + i, and items past the level count are
	/// hidden. Out-of-range page indexes leave everything unchanged.
	/// </summary>
	void UpdatePage()
	{
		if (m_nPageIdx < 0)
			return;
		if (m_nPageIdx >= m_nPageCount)
			return;
		if (m_TowerItems.Count <= 0)
			return;

		int nPageItemIdx = m_nPageIdx % m_TowerItems.Count;
		for (int i = 0; i < m_PageRoots.Length; ++i)
		{
			m_PageRoots[i].SetActive(i == nPageItemIdx);
		}

		List<UITowerItem> items = m_TowerItems[nPageItemIdx];
		for (int i = 0; i < items.Count; i++)
		{
			if (items[i] == null)
				continue;

			int levelIdx = m_nPageIdx * m_nPerPageNum + i;
			if (levelIdx < m_nLevelCount)
			{
				items[i].gameObject.SetActive(true);
				items[i].OnSelectItem = onItemSelected;
				items[i].Init(this.m_nCurMode, this.m_nCurIssue, levelIdx, levelIdx == m_nSelectLevel);
				if (levelIdx == m_nSelectLevel)
				{
					// Runs the selection handler for the preselected level so its highlight and
					// cost are refreshed.
					onItemSelected(items[i]);
				}
			}
			else
			{
				items[i].gameObject.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Does the same per-item setup as UpdatePage for a list callback that passes the level index
	/// directly.
	/// </summary>
	void UpdateItem(GameObject go, int index)
	{
		UITowerItem item = go.GetComponent<UITowerItem>();
		if (item == null)
			return;

		item.OnSelectItem = onItemSelected;
		item.Init(m_nCurMode, m_nCurIssue, index, index == m_nSelectLevel);
		if (index == m_nSelectLevel)
		{
			onItemSelected(item);
		}
	}
	
	/// <summary>
	/// Resolves the selected level's copy scene for the current mode and shows its stamina cost.
	/// The label is blank when there is no rule or the cost is not positive. A missing row or an
	/// out-of-range mode returns early and leaves the label as it was.
	/// </summary>
	void UpdateSelect()
	{
		Games.Table.Tab_TowerCopyScene TowerCopySceneData = TableManager.GetTowerCopySceneByID(m_nCurIssue % 100, 0);
		if (TowerCopySceneData == null)
			return;
		
		Games.Table.Tab_TowerCopySceneSub towerCopySceneSubData = TableManager.GetTowerCopySceneSubByID(TowerCopySceneData.GetTowerCopySceneIdbyIndex(m_nSelectLevel), 0);
		if (towerCopySceneSubData == null)
			return;
		
		if (m_nCurMode < 0 || m_nCurMode >= towerCopySceneSubData.getCopySceneCount())
			return;

		Games.Table.Tab_CopyScene copySceneData = TableManager.GetCopySceneByID(towerCopySceneSubData.GetCopyScenebyIndex(m_nCurMode), 0);
		if (copySceneData == null)
			return;
		
		int nPassLevelCount = GameManager.PlayerDataPool.TowerData.GetTowerLastPassLevel(m_nCurIssue, m_nCurMode);

		if (costLab != null)
		{
            Games.Table.Tab_CopySceneRule dataRule = TableManager.GetCopySceneRuleByID(copySceneData.CopySceneRule, 0);
            if (dataRule != null && dataRule.Stamina > 0)
                costLab.text = dataRule.Stamina.ToString();
            else
                costLab.text = string.Empty;
		}
	}

	/// <summary>
	/// The selected level is taken from the item itself. The previous item's highlight is turned
	/// off before the new item is marked.
	/// </summary>
	void onItemSelected(UITowerItem item)
	{
		m_nSelectLevel = item.GetLevel();
		if (m_LastSelItem != null)
		{
			m_LastSelItem.SetSelect(false);
		}
		item.SetSelect(true);
		m_LastSelItem = item;


		UpdateSelect();
	}
	
	public void OnClickFight()
	{
	    GotoFight(m_nCurIssue, m_nSelectLevel, m_nCurMode);
	}

	/// <summary>
	/// Paging stops at the first and last page; the buttons are refreshed even when the index did
	/// not move.
	/// </summary>
	public void PageUp()
	{
		if (m_nPageIdx > 0)
		{
			m_nPageIdx--;
			UpdatePage();
		}
		UpdatePageBtn();
	}

	public void PageDown()
	{
		if (m_nPageIdx < m_nPageCount - 1)
		{
			m_nPageIdx++;
			UpdatePage();
		}
		UpdatePageBtn();
	}

	private void UpdatePageBtn()
	{
		m_PageUpBtn.SetActive(m_nPageIdx > 0);
		m_PageDownBtn.SetActive(m_nPageIdx < m_nPageCount - 1);
	}
	
	public void Close()
	{
		UIManager.CloseUI(UIInfo.TowerFuBenRoot);
		if (MapUI.Ins != null) {
			MapUI.Ins.storyLevelList.Refresh(true);
		}
	}

	public void OnClickAward()
	{
		CopySceneDropWindow.Show(3, m_nCurMode);
	}
	
	/// <summary>
	/// Switches mode 1 to 0 and any other value to 1, then rebuilds.
	/// </summary>
	public void ChangeMode()
	{
		if (m_nCurMode == 1)
		{
			m_nCurMode = 0;
		}
		else
		{
			m_nCurMode = 1;
		}
		Init();
	}
    
    /// <summary>
    /// Tab indexes 0 and 1 set the mode; any other index keeps the current mode but still reruns
    /// Init.
    /// </summary>
    void OnTabChangedMode(TabButton button)
    {
        switch (m_ModeTab.GetTabButtonIndex(button))
        {
        	case 0:
        		m_nCurMode = 0;
        		break;
        	case 1:
        		m_nCurMode = 1;
        		break;
        	default:
        		break;
        }
		Init();
    }
    
    public void OnTweenOver()
    {
        UpdateTutorialOnTweenOver();
    }

    /// <summary>
    /// Consumes the queued tutorial step. Only TowerCopyScene step 3 is shown, anchored on the time
    /// widget, and the queue is reset in every case that gets past the empty check.
    /// </summary>
    void UpdateTutorialOnTweenOver()
    {
        if (m_TutorialGroupOnTweenOver == TutorialGroup.Invalid &&
            m_TutorialStepOnTweenOver == -1)
            return;

        if (m_TutorialGroupOnTweenOver == TutorialGroup.TowerCopyScene
            && m_TutorialStepOnTweenOver == 3)
        {
            TutorialRoot.ShowTutorial(
                TutorialGroup.TowerCopyScene, 3,
                m_TutorialTimeWidget.gameObject,
                m_TutorialTimeWidget.width, m_TutorialTimeWidget.height);
        }

        m_TutorialGroupOnTweenOver = TutorialGroup.Invalid;
        m_TutorialStepOnTweenOver = -1;
    }
    
    /// <summary>
    /// Moves the tower tutorial from step 3 to step 4 when its mask is clicked.
    /// </summary>
    public void UpdateTutorialOnTutorialMaskClick()
    {
    	if (TutorialRoot.IsGroupStep(TutorialGroup.TowerCopyScene, 3))
        {
            TutorialRoot.ShowTutorial(
                TutorialGroup.TowerCopyScene, 4, null);
        }
    }
    
    /// <summary>
    /// Ends the tower tutorial if it is at step 4.
    /// </summary>
    public void UpdateTutorialOnTutorialBottomClick()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.TowerCopyScene, 4))
        {
            TutorialRoot.TutorialOver();
        }
    }

    public void OnCSRankClick()
    {
        CSRankController.ShowRank(CSRankController.CSRankType.Tower, m_nCurMode);
    }

    //计时器
	void Update () {
		// Adds one to del for each full second accumulated from frame deltas while timing is on.
		// Leftover time past one second is dropped when the accumulator is reset to 0.
		if (isStartTiming)
		{
			_updateTime += Time.deltaTime;
			if (_updateTime >= 1f)
			{
				del++;
				_updateTime = 0;
			}
		}
	}

	void OnDisable()
	{
		// Stops the counter, converts the counted seconds with MsdkController.GetReportTime and
		// reports the result as an event.
		isStartTiming = false;
		Dictionary<string, string> dictionary = new Dictionary<string, string>();  
		dictionary.Add("YaoQiShiLianTime", MsdkController.GetReportTime(del));
		MsdkController.WGReportEvent("YaoQiShiLian", dictionary, true);
	}
}

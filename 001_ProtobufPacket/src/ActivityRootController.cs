/*
 * Runs the activity window. InitData gathers the displayable activity IDs from ActivityManager,
 * sorts them by table priority and then by ID, and hands the count to a ListWrapController, whose
 * OnItemInit callback fills each tab button from its list index. Clicking a tab highlights it and
 * shows its page: a page already cached for that activity ID is reactivated, otherwise the table's
 * Path bundle is loaded asynchronously and the result is cached. The static m_defaultTabType lets
 * TryShow or the countdown-bag callback choose the tab opened first. It is cleared after InitData
 * and on disable. While enabled, several UIDelegate events refresh every list item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Games;
using Games.Table;
using UnityEngine;

public class ActivityRootController : MonoBehaviour
{
    /// <summary>
    /// Set in OnEnable and cleared in OnDisable, so OnOpenCountdownBagUiDelFinish only records a
    /// default while the window is enabled.
    /// </summary>
    public static ActivityRootController Instance = null;
    public GameObject m_TargetParent;
    public ListWrapController m_ItemListWrap;

    private ActivityTabButton curHighLightTab;
    /// <summary>
    /// Highlighting is tracked by activity ID, so recycled or rebuilt buttons can be re-highlighted
    /// by comparing TabType.
    /// </summary>
    private int currHighLightTabType;
    /// <summary>
    /// Static so a value set by TryShow before ShowUI is still there when the new window's Start
    /// runs InitData.
    /// </summary>
    static private Games.GlobeDefine.EActivityID m_defaultTabType;
    private GameObject currShowFuncUI;
    /// <summary>
    /// Loaded page objects, keyed by activity ID, so a page is loaded only once and later just
    /// shown again.
    /// </summary>
    private Dictionary<int, GameObject> m_AcitivityObjs = new Dictionary<int, GameObject>();
    /// <summary>
    /// Sorted activity keys; a list index from ListWrapController maps directly into this list.
    /// </summary>
    List<int> m_ActivityIds = new List<int>();

    public ActivityTabButton _defaultPage;

    public void OnEnable()
    {
        Instance = this;
        UpdateFundPoint();
        UIDelegate.OnDiffDay00 += UpdateFundPoint;
        UIDelegate.OnUpdateLevelAward += UpdateFundPoint;
        UIDelegate.OnUpdateRechargeCard += UpdateFundPoint;
        UIDelegate.OnUpdateLevel += UpdateFundPoint;
        UIDelegate.OnUpdateExchangeShopOpenDay += UpdateFundPoint;
        UIDelegate.OnFunctionUnlock += OnFunctionUnlock;
        UIDelegate.OnUpdateItem += UpdateFundPoint;
        UIDelegate.OnUpdateActivityOpenUIDay += UpdateFundPoint;
        UIDelegate.OnUpdateLotteryOpenDay += UpdateFundPoint;
    }

    public void OnDisable()
    {
        m_defaultTabType = Games.GlobeDefine.EActivityID.ENUM_INVALID;
        Instance = null;
        UIDelegate.OnDiffDay00 -= UpdateFundPoint;
        UIDelegate.OnUpdateLevelAward -= UpdateFundPoint;
        UIDelegate.OnUpdateRechargeCard -= UpdateFundPoint;
        UIDelegate.OnUpdateLevel -= UpdateFundPoint;
        UIDelegate.OnUpdateExchangeShopOpenDay -= UpdateFundPoint;
        UIDelegate.OnFunctionUnlock -= OnFunctionUnlock;
        UIDelegate.OnUpdateItem -= UpdateFundPoint;
        UIDelegate.OnUpdateActivityOpenUIDay -= UpdateFundPoint;
        UIDelegate.OnUpdateLotteryOpenDay -= UpdateFundPoint;
    }

    void Start()
    {
        InitData();
    }

    public void InitData()
    {
        m_ActivityIds.Clear();
        if (GameManager.PlayerDataPool != null)
        {
            if (GameManager.PlayerDataPool.ActivityManager != null)
            {
                foreach (var item in GameManager.PlayerDataPool.ActivityManager.Activities)
                {
                    if (item.Value == null)
                    {
                        continue;
                    }
                    
                    // The countdown bag and the generic activity entry never get a tab of their
                    // own.
                    if (item.Value.ID == (int)Games.GlobeDefine.EActivityID.ENUM_COUNTDOWNBAG
                        || item.Value.ID == (int)Games.GlobeDefine.EActivityID.ENUM_ACTIVITY)
                    {
                        continue;
                    }

                    Tab_Activity cfg = TableManager.GetActivityByID(item.Value.ID, 0);
                    if (cfg == null)
                    {
                        continue;
                    }
                    if (item.Value.CanShow())
                    {
                        // The dictionary key is stored; OnItemInit later resolves it back through
                        // GetActivity.
                        m_ActivityIds.Add(item.Key);
                    }
                }
            }
        }

        m_ActivityIds.Sort(ActivitySort);
        m_ItemListWrap.InitList(m_ActivityIds.Count, OnItemInit);

        SetStartSelectTab();
        // Cleared right after centering, so later UpdateAllItem refreshes do not force the default
        // tab again.
        m_defaultTabType = Games.GlobeDefine.EActivityID.ENUM_INVALID;

        
    }

    void OnItemInit(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }
        
        // Guards against the wrap list asking for indices beyond the current activity count.
        if (index < 0 || index >= m_ActivityIds.Count)
        {
            return;
        }

        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.ActivityManager == null)
        {
            return;
        }

        ActivityBase actBase = GameManager.PlayerDataPool.ActivityManager.GetActivity( m_ActivityIds[index]);
        if (actBase == null)
        {
            return;
        }

        ActivityTabButton tab = item.GetComponent<ActivityTabButton>();
        if (tab == null)
        {
            return;
        }

        string actName = actBase.Name();
        // Only non-empty names go through the server dictionary formatting.
        if (!string.IsNullOrEmpty(actName))
        {
            actName = StrDictionary.GetServerDictionaryFormatString(actName);
        }
        tab.highLabel.text = actName;
        tab.normalLabel.text = actName;

        tab.TabType = actBase.ID;
        tab.redPoint.SetActive(actBase.IsRedPointShow());

        // The search includes inactive children, so a hidden bubble is found and reused rather
        // than loaded twice.
        DailySignBubble signBubble = tab.GetComponentInChildren<DailySignBubble>(true);
        if (actBase.ID == (int)Games.GlobeDefine.EActivityID.ENUM_DAILYSIGN)
        {
            if (signBubble != null)
            {
                signBubble.gameObject.SetActive(true);
            }
            else
            {
                //LoadDailySignItem
                UIManager.LoadItem(UIInfo.DailySignBubble, DelLoadDailySignItem, tab);
            }
        }
        else
        {
            // Any other activity removes a bubble left on the button, so only the daily sign tab
            // ever carries one.
            if (signBubble != null)
            {
                GameObject.DestroyImmediate(signBubble.gameObject);
            }
        }
        bool bIsHight = (actBase.ID == currHighLightTabType);
        tab.HighLightTab(bIsHight);

        // With a default set, only the button for that activity is clicked. Without one, the first
        // initialised button is clicked while nothing is highlighted yet.
        if (m_defaultTabType != Games.GlobeDefine.EActivityID.ENUM_INVALID)
        {
            if (actBase.ID == (int)m_defaultTabType)
            {
                OnTabClicked(tab);
            }
        }
        else
        {
            if (curHighLightTab == null)
            {
                OnTabClicked(tab);
            }
        }
    }

    void DelLoadDailySignItem(GameObject resItem, System.Object param1)
    {
        ActivityTabButton tab = param1 as ActivityTabButton;
        if (tab == null)
        {
            return;
        }

        GameObject signBubbleItem = AssetManager.InstantiateObjToParent(resItem, tab.transform);
    }

    public void OnTabClicked(ActivityTabButton curTab)
    {
        if (curTab == null)
        {
            return;
        }

        // Clicking the type that is already highlighted does nothing, so its page is not reloaded.
        if (currHighLightTabType == curTab.TabType)
        {
            return;
        }

        if (null != curHighLightTab)
        {
            if (curHighLightTab.TabType != curTab.TabType)
            {
                curHighLightTab.HighLightTab(false);
            }
        }

        curHighLightTab = curTab;
        currHighLightTabType = curTab.TabType;

        curTab.HighLightTab(true);

        // The previous page is hidden before the new one is shown or requested, so at most one
        // cached page is active.
        if (currShowFuncUI != null)
        {
            currShowFuncUI.SetActive(false);
            currShowFuncUI = null;
        }

        if (m_AcitivityObjs.ContainsKey(curTab.TabType) && m_AcitivityObjs[curTab.TabType] != null)
        {
            m_AcitivityObjs[curTab.TabType].SetActive(true);
            currShowFuncUI = m_AcitivityObjs[curTab.TabType];
        }
        else
        {
            // A tab with no table row or no Path keeps its highlight but shows no page.
            Tab_Activity cfg = TableManager.GetActivityByID(curTab.TabType, 0);
            if (cfg == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(cfg.Path))
            {
                return;
            }
            LoadPage(cfg.Path);
        }
    }


    public void LoadPage(string targetPath)
    {
        if (string.IsNullOrEmpty(targetPath))
        {
            return;
        }

        // Captured now because the player may switch tabs before the bundle finishes; the callback
        // needs the tab that requested the load.
        int tabType = currHighLightTabType;
        BundleTask task = new BundleTask(t => OnLoadTargetObject(t, tabType));
        task.Add(BundleTask.BundleType.UI, targetPath, string.Empty);
        task.queue = 500;
        AssetManager.LoadBundle(task);
    }

    void OnLoadTargetObject(BundleTask task, int tabType)
    {
        if (task == null)
        {
            return;
        }

        UnityEngine.Object obj = task.GetFinishObj();
        if (obj == null)
        {
            return;
        }

        // The loaded asset is dropped if there is no parent to attach it to.
        if (null == m_TargetParent || null == m_TargetParent.transform)
        {
            return;
        }

        GameObject pageObj = AssetManager.InstantiateObjToParent(obj, m_TargetParent.transform, obj.name);
        if (pageObj == null)
        {
            return;
        }

        // Simple activity pages learn their ID here; their own Init skips work until it is set.
        UIActivitySimple schedule = pageObj.GetComponent<UIActivitySimple>();
        if (schedule != null)
        {
            schedule.ID = tabType;
        }

        // The page is tied to the tab that was highlighted when loading started.
        m_AcitivityObjs[tabType] = pageObj;

        // The page starts hidden unless its tab is still highlighted and its event is still listed.
        if (tabType == currHighLightTabType && m_ActivityIds.Contains(tabType))
        {
            // Hides whatever page is currently shown, unless it is this same object.
            if (currShowFuncUI != null && currShowFuncUI != pageObj)
            {
                currShowFuncUI.SetActive(false);
            }
            pageObj.SetActive(true);
            currShowFuncUI = pageObj;
        }
        else
        {
            pageObj.SetActive(false);
        }
    }

    void SetStartSelectTab()
    {
        if (m_defaultTabType != Games.GlobeDefine.EActivityID.ENUM_INVALID)
        {
            int index = m_ActivityIds.IndexOf((int)m_defaultTabType);
            if (index >= 0)
            {
                m_ItemListWrap.CenterOn(index);
            }
        }
    }

    public void ChooseDefaultPage()
    {
        if (_defaultPage == null)
            return;

        if (!_defaultPage.gameObject.activeSelf)
            return;

        _defaultPage.OnTabClick();
    }

    public void Close()
    {
        UIManager.CloseUI(UIInfo.ActivityRoot);
    }

    public void UpdateFundPoint()
    {
        m_ItemListWrap.UpdateAllItem();
    }

    public void OnFunctionUnlock(int nFuncId)
    {
        UpdateFundPoint();
    }

    /// <summary>
    /// When the daily sign activity is not open and the countdown bag tab is highlighted, the whole
    /// window is closed. isResetPos is not read.
    /// </summary>
    public void UpdateDailySignTabShow(bool isResetPos = true)
    {
        if (GameManager.PlayerDataPool.DailySignActivity == null)
        {
            return;
        }

        bool bIsShow = GameManager.PlayerDataPool.DailySignActivity.IsOpen();
        if (!bIsShow)
        {
            if (currHighLightTabType == (int)Games.GlobeDefine.EActivityID.ENUM_COUNTDOWNBAG)
            {
                Close();
            }
        }
    }

    /// <summary>
    /// Returns true only after opening the window. Every earlier check returns false without
    /// touching m_defaultTabType, including story scenes, story mode, a missing or hidden activity,
    /// and scenes other than lobby or real-time.
    /// </summary>
    static public bool TryShow(Games.GlobeDefine.EActivityID eID)
    {
        if (GameManager.PlayerDataPool == null)
        {
            return false;
        }
        if (GameManager.PlayerDataPool.ActivityManager == null)
        {
            return false;
        }

        if (GameManager.CurScene == null)
        {
            return false;
        }

        if (GameManager.CurScene.IsStoryScene())
        {
            return false;
        }

        if (GameManager.storyManager != null && GameManager.storyManager.StoryMode)
        {
            return false;
        }



        ActivityBase ab = GameManager.PlayerDataPool.ActivityManager.GetActivity((int)eID);
        if (ab == null)
        {
            return false;
        }

        if (!ab.CanShow())
        {
            return false;
        }

        if (GameManager.CurScene.IsLobby() || GameManager.CurScene.IsRealTimeScene())
        {
            m_defaultTabType = eID;
            UIManager.ShowUI(UIInfo.ActivityRoot);
            return true;
        }

        return false;
    }

    static public bool CanOpen()
    {
        if (GameManager.PlayerDataPool == null)
        {
            return false;
        }

        if (GameManager.PlayerDataPool.ActivityManager == null)
        {
            return false;
        }

        return GameManager.PlayerDataPool.ActivityManager.CanOpen();
    }

    /// <summary>
    /// Entries with a table row sort before those without. Then lower Priority comes first, then
    /// lower Id. For example, equal priorities with Ids 7 and 3 give 7 - 3 = 4, so 3 sorts first.
    /// </summary>
    public  int ActivitySort(int a, int b)
    {
        Tab_Activity ta = TableManager.GetActivityByID(a, 0);
        Tab_Activity tb = TableManager.GetActivityByID(b, 0);
        if (ta == null || tb == null)
        {
            if (ta != null)
            {
                return -1;
            }
            if (tb != null)
            {
                return 1;
            }
            return 0;
        }

        if (ta.Priority < tb.Priority)
        {
            return -1;
        }
        if (ta.Priority > tb.Priority)
        {
            return 1;
        }

        return ta.Id - tb.Id;
    }

    /// <summary>
    /// Records the countdown bag as the default tab only on success and while a window instance
    /// exists.
    /// </summary>
    static public void OnOpenCountdownBagUiDelFinish(bool bSucc, System.Object param)
    {
        if (bSucc && Instance != null)
        {
            m_defaultTabType = Games.GlobeDefine.EActivityID.ENUM_COUNTDOWNBAG;
        }
    }
}

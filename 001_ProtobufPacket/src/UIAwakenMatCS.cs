/*
 * Drives the awakening material copy-scene screen, with one tab per copy scene in the player's
 * awakening data and a level selector for the chosen tab. RefreshTab names each tab after its
 * table Id, and the tab callbacks parse that Id back from the button name; Refresh then fills the
 * selector, and OnSelectItem sets the stamina, lock and assistant state for the picked level.
 * Static fields carry a tab and level requested by JumpAwakeningCS, and a tutorial step that waits
 * for the opening tween to end. While the screen is enabled, whole seconds are counted and
 * reported when it is disabled.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Games.Table;
using ProtobufPacket;
using Games.GlobeDefine;
using Games;

public class UIAwakenMatCS : MonoBehaviour
{
    public static UIAwakenMatCS Ins;

    /// <summary>
    /// These hold the tab and level requested by JumpAwakeningCS or by a cost-open confirm; -1
    /// means none. Each is reset to -1 once it has been applied.
    /// </summary>
    private static int m_DefaultBaseId = -1;
    private static int m_DefaultLevelIndex = -1;

    public UILabel nameLb;
    public UILabel descLb;
    public TabController tabCtrl;
    public UILabel staminaCost;
    public UILabel staminaCostTeam;

    public UIWidget m_TutorialTabBG;
    public UIWidget m_TutorialEnterIcon;
    public UISprite m_CloseBtn;

    public GameObject m_LowLevelObject;
    public GameObject m_HighLevelObject;
    public AwakenCS_SelectorItem[] m_LevelSelectorItem;
    public GameObject m_SelectorLeftBtn;
    public GameObject m_SelectorRightBtn;

    public UITexture m_BGTexture;
    public UILabel m_RecommendLv;

    public GameObject m_LockRoot;
    public GameObject m_LockUnable;
    public GameObject m_LockOn;

    public GameObject m_bossDetailButton;

    public GameObject OnHookRoot;
    public GameObject OnHookOffBtn;

    private List<AwakeCSItem> copySceneItems;
    private AwakenCS_SelectorItem lastSelected;
    private Tab_AwakenMatCopyScene currTab;
    private int lastSelectedIndex;
    private AwakenCopySceneData data;
    private const int SelectorCountPerGroup = 5;
    private float _updateTime;

    /// <summary>
    /// Holds the level index last picked per copy-scene Id. Refresh falls back to it when no last
    /// fight level is known, and OnDestroy clears it.
    /// </summary>
    private Dictionary<int, int> m_LevelChoose = new Dictionary<int, int>();

    /// <summary>
    /// A tutorial step held back until the opening tween ends. Fight sets step 6, OnEnable masks
    /// the screen while a step is pending, and UpdateTutorialOnTweenOver shows the step and resets
    /// both fields.
    /// </summary>
    public static GlobeDefine.TutorialGroup m_TutorialGroupOnTweenOver = GlobeDefine.TutorialGroup.Invalid;
    public static int m_TutorialStepOnTweenOver = -1;

    /// <summary>
    /// Stores the wanted tab and level and makes this screen the map's default UI before entering
    /// the map, so that RefreshTab and Refresh can pick them up.
    /// </summary>
    public static void JumpAwakeningCS(int nBaseId = -1, int nLevelIndex = -1)
    {
        MapScene.m_DefaultOpenUI = UIInfo.UIAwakenMatCS.bundleName;
        m_DefaultBaseId = nBaseId;
        m_DefaultLevelIndex = nLevelIndex;
        GameManager.EnterMap();
    }
    private void Awake()
    {
        Ins = this;

        copySceneItems = new List<AwakeCSItem>();
        // Gathers the AwakeCSItem children in hierarchy order; RefreshTab pairs them with table
        // rows by position.
        tabCtrl.GetComponentsInChildren<AwakeCSItem>(copySceneItems);

        if (GameManager.PlayerDataPool != null)
        {
            data = GameManager.PlayerDataPool.m_AwakenCopyScene;
        }

        if (StoryCopyAssistantManager.IsAssistanting())
        {
            StoryCopyAssistantManager.SendEndCopySceneCopyAssistant();
        }
    }

    void OnDestroy()
    {
        Ins = null;
        m_LevelChoose.Clear();
    }

    /// <summary>
    /// del holds the whole seconds counted by Update while isStartTiming is true.
    /// </summary>
    int del;
    bool isStartTiming = false;
    /// <summary>
    /// Stops timing and reports del as the stay time. Disabling at tutorial step 6 also ends the
    /// tutorial.
    /// </summary>
    void OnDisable()
    {
        if (TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.AwakenCopyScene, 6))
        {
            TutorialRoot.TutorialOver();
        }

        isStartTiming = false;
        Dictionary<string, string> dictionary = new Dictionary<string, string>();
        dictionary.Add("DuJieShenYuanTime", MsdkController.GetReportTime(del));
        MsdkController.WGReportEvent("DuJieShenYuan", dictionary, true);
    }
    void OnUIOpen()
    {
        // The disabled-click handlers let a locked tab offer its paid opening instead of ignoring
        // the click.
        tabCtrl.delTabChanged = DelTabChanged;
        tabCtrl.delTabWillChange = DelTabWillChange;

        if (tabCtrl.GetTabButton("Tab01") != null)
        {
            tabCtrl.GetTabButton("Tab01").delOnDisableClick = OnTabAwakenMatCS1;
        }
        if (tabCtrl.GetTabButton("Tab02") != null)
        {
            tabCtrl.GetTabButton("Tab02").delOnDisableClick = OnTabAwakenMatCS2;
        }
        if (tabCtrl.GetTabButton("Tab03") != null)
        {
            tabCtrl.GetTabButton("Tab03").delOnDisableClick = OnTabAwakenMatCS3;
        }

        RefreshTab();

        //没有动画
        UpdateTutorialOnTweenOver();
    }

    /// <summary>
    /// Runs when the first tab is clicked while disabled. Below the configured player level it does
    /// nothing. Otherwise it shows a trade box priced in bind yuanbao, and on confirm it sends the
    /// cost-open request for copy scene 1. The second and third handlers differ only in scene id
    /// and cost field.
    /// </summary>
    private void OnTabAwakenMatCS1()
    {
        int playerLevel = 0;
        if (LoginData.user != null)
        {
            playerLevel = LoginData.user.level;
        }
        if (playerLevel < GlobeVar._GameConfig.m_nOpenAwakenMatCopySceneCostLevel)
            return;

        string strScene = AwakenCopySceneData.GetTableName(1);
        string strmsg = StrDictionary.GetDicByID(8511, strScene, GlobeVar._GameConfig.m_nOpenAwakenMatCopySceneCostYao);
        MessageBoxTradeController.showUI(GlobeVar._GameConfig.m_nOpenAwakenMatCopySceneCostYao, RechargeTipType.OpenAwakenMatCS, strmsg, string.Empty, 1, -1, () => { OnTabAwakenMatCSCostOpenOk(1); }, null, SpecialItemID.BindYuanbao);
    }
    private void OnTabAwakenMatCS2()
    {
        int playerLevel = 0;
        if (LoginData.user != null)
        {
            playerLevel = LoginData.user.level;
        }
        if (playerLevel < GlobeVar._GameConfig.m_nOpenAwakenMatCopySceneCostLevel)
            return;

        string strScene = AwakenCopySceneData.GetTableName(2);
        string strmsg = StrDictionary.GetDicByID(8511, strScene, GlobeVar._GameConfig.m_nOpenAwakenMatCopySceneCostRen);
        MessageBoxTradeController.showUI(GlobeVar._GameConfig.m_nOpenAwakenMatCopySceneCostRen, RechargeTipType.OpenAwakenMatCS, strmsg, string.Empty, 2, -1, () => { OnTabAwakenMatCSCostOpenOk(2); }, null, SpecialItemID.BindYuanbao);
    }

    /// <summary>
    /// Opens the copy assistant only when function 70 is unlocked and the config switch is on; each
    /// failed check shows its own notice.
    /// </summary>
    public void OnClickNewOnHook()
    {
        if (!TutorialManager.IsFunctionUnlock(70))
        {
            TutorialManager.SendFunctionLockNotice(70);
            return;
        }

        if (!GlobeVar._GameConfig.m_IsAwkenCopyAssistantOpen)
        {
            Utils.CenterNotice(5480);
            return;
        }

        UIManager.ShowUI(UIInfo.CopySceneAssistantRoot);
    }

    private void OnTabAwakenMatCS3()
    {
        int playerLevel = 0;
        if (LoginData.user != null)
        {
            playerLevel = LoginData.user.level;
        }
        if (playerLevel < GlobeVar._GameConfig.m_nOpenAwakenMatCopySceneCostLevel)
            return;

        string strScene = AwakenCopySceneData.GetTableName(3);
        string strmsg = StrDictionary.GetDicByID(8511, strScene, GlobeVar._GameConfig.m_nOpenAwakenMatCopySceneCostHen);
        MessageBoxTradeController.showUI(GlobeVar._GameConfig.m_nOpenAwakenMatCopySceneCostHen, RechargeTipType.OpenAwakenMatCS, strmsg, string.Empty, 3, -1, () => { OnTabAwakenMatCSCostOpenOk(3); }, null, SpecialItemID.BindYuanbao);
    }

    /// <summary>
    /// Storing the id lets a later RefreshTab select this tab once the data reports it cost-open.
    /// </summary>
    void OnTabAwakenMatCSCostOpenOk(int copySceneId)
    {
        m_DefaultBaseId = copySceneId;

        CG_AWAKENING_COPY_SCENE_COST_OPEN_PAK packet = new CG_AWAKENING_COPY_SCENE_COST_OPEN_PAK();
        packet.data.OpenSceneID = copySceneId;
        packet.SendPacket();
    }

    /// <summary>
    /// Returns false to veto a tab change. The button name holds the copy-scene Id set by
    /// RefreshTab, so a scene that is neither open nor cost-open shows notice 5336 and stays
    /// unselected. At tutorial step 4, the step-5 pointer on the enter icon is shown first,
    /// whatever the outcome.
    /// </summary>
    bool DelTabWillChange(TabButton curButton)
    {
        if (TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.AwakenCopyScene, 4))
        {
            TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.AwakenCopyScene, 5, m_TutorialEnterIcon.gameObject, m_TutorialEnterIcon.width, m_TutorialEnterIcon.height);
        }

        if (curButton == null)
            return false;

        int id = int.Parse(curButton.name);
        if (GameManager.PlayerDataPool == null)
            return false;
        if (GameManager.PlayerDataPool.m_AwakenCopyScene == null)
            return false;
        if (GameManager.PlayerDataPool.m_AwakenCopyScene.IsOpen(id) == false &&
            GameManager.PlayerDataPool.m_AwakenCopyScene.IsCostOpen(id) == false)
        {
            Utils.CenterNotice(5336);
            return false;
        }

        return true;
    }

    void DelTabChanged(TabButton curButton)
    {
        if (curButton == null)
            return;

        int id = int.Parse(curButton.name);
        Refresh(id);
    }

    /// <summary>
    /// At tutorial step 6, closing hands step 7 to the map UI before ending the tutorial here.
    /// </summary>
    public void Close()
    {
        if (TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.AwakenCopyScene, 6))
        {
            MapUI.m_TutorialGroupOnShow = GlobeDefine.TutorialGroup.AwakenCopyScene;
            MapUI.m_TutorialStepOnShow = 7;
            TutorialRoot.TutorialOver();
        }

        UIManager.CloseUI(UIInfo.UIAwakenMatCS);

        if (MapUI.Ins != null)
        {
            MapUI.Ins.storyLevelList.Refresh();
        }
    }

    public void RefreshTab()
    {
        if (GameManager.PlayerDataPool == null)
            return;
        if (GameManager.PlayerDataPool.m_AwakenCopyScene == null)
            return;

        // Walks the rows in order, giving row n to item n and tab n; rows beyond the item count
        // only advance tabCount. Renaming the item and the button to the row Id is what lets the
        // callbacks and ChangeTab(string) find a tab by copy-scene Id.
        List<Tab_AwakenMatCopyScene> list = GameManager.PlayerDataPool.m_AwakenCopyScene.TabList;
        int tabCount = 0;
        int openIndex = -1;
        foreach (var iter in list)
        {
            if (copySceneItems.Count <= tabCount)
            {
                tabCount++;
                continue;
            }

            AwakeCSItem item = copySceneItems[tabCount];
            item.Refresh(iter);
            item.gameObject.name = iter.Id.ToString();

            bool isOpen = GameManager.PlayerDataPool.m_AwakenCopyScene.IsOpen(iter.Id);
            bool isCostOpen = GameManager.PlayerDataPool.m_AwakenCopyScene.IsCostOpen(iter.Id);
            if (isOpen || isCostOpen)
            {
                // openIndex keeps the first open or cost-open position. For example, rows locked,
                // open, open give 1.
                if (openIndex == -1)
                    openIndex = tabCount;
            }

            // A tab is disabled only when its scene is neither open nor cost-open; a cost-open tab
            // also gets label 8512.
            tabCtrl.SetTabDisabled(tabCount, !isOpen && !isCostOpen);
            if (isCostOpen && item.openLb != null)
            {
                item.openLb.text = StrDictionary.GetDicByID(8512);
            }

            TabButton Button = tabCtrl.GetTabButton(tabCount);
            // When no button exists at this position, tabCount does not advance, so the next row
            // is written to the same item.
            if (Button == null)
            {
                continue;
            }

            Button.gameObject.name = iter.Id.ToString();
            tabCount++;
        }

        // Tabs are chosen in this order: a pending default Id that is open or cost-open (cleared
        // once used), then the last fought scene, then the first open position. A default that is
        // still closed is kept for a later call.
        if (m_DefaultBaseId != -1)
        {
            if (GameManager.PlayerDataPool.m_AwakenCopyScene.IsOpen(m_DefaultBaseId) ||
                GameManager.PlayerDataPool.m_AwakenCopyScene.IsCostOpen(m_DefaultBaseId))
            {
                tabCtrl.ChangeTab(m_DefaultBaseId.ToString());
                m_DefaultBaseId = -1;
                return;
            }
        }

        if (data != null && data.LastFightBaseId != -1)
        {
            tabCtrl.ChangeTab(data.LastFightBaseId.ToString());
        }
        else if (openIndex != -1)
        {
            tabCtrl.startSelectTab = openIndex;
            tabCtrl.ChangeTab(tabCtrl.startSelectTab);
        }
    }

    /// <summary>
    /// Fills the header and level selector for copy scene id. The level comes from the
    /// JumpAwakeningCS index first, then the last fought level, then m_LevelChoose, then the value
    /// saved to file.
    /// </summary>
    void Refresh(int id)
    {
        Tab_AwakenMatCopyScene tabItem = TableManager.GetAwakenMatCopySceneByID(id, 0);
        if (tabItem == null)
            return;

        nameLb.text = tabItem.Name;
        descLb.text = tabItem.Detail;

        AssetManager.SetTexture(m_BGTexture, tabItem.BGTexture);

        // Assistant types follow scene ids in order: id 1 gives the first awakening type, id 3 the
        // third. Team group types in FightTeam follow the same pattern.
        CopySceneAssistantRoot.AssistantType = COPY_SCENE_ASSISTANT_TYPE.COPY_SCENE_ASSISTANT_TYPE_AWAKENINGCOPYSCENE1 + (id - 1);

        currTab = tabItem;

        // Counts the leading levels with a valid copy-scene id and stops at the first negative
        // one. For example, ids 101, 102, -1 give 2 usable levels.
        int nCopySceneCount = currTab.getCopySceneCount();
        int nCopyScenePassCount = 0;
        for (int i = 0; i < nCopySceneCount; i++)
        {
            if (currTab.GetCopyScenebyIndex(i) < 0)
                break;
            nCopyScenePassCount++;
        }

        lastSelected = null;
        lastSelectedIndex = 0;

        if (data != null)
        {
            if (m_DefaultLevelIndex != -1)
            {
                lastSelectedIndex = m_DefaultLevelIndex;
                m_DefaultLevelIndex = -1;
            }
            else
            {
                if (data.LastFightLevel != -1)
                {
                    lastSelectedIndex = data.LastFightLevel;
                    // Moves past a cleared level. With LastFightLevel 3, LastFightProgress 2 and
                    // level 3 passed, the selection becomes 4, still subject to the clamp below.
                    if (lastSelectedIndex == data.LastFightProgress + 1 && data.IsLevelPass(tabItem.Id, lastSelectedIndex) == true)
                    {
                        lastSelectedIndex++;
                    }
                }
                else if (m_LevelChoose.ContainsKey(id))
                {
                    lastSelectedIndex = m_LevelChoose[id];
                }
                else
                {
                    lastSelectedIndex = data.GetLastSelectedFromFile(id);
                }

                //处理越界问题
                if (lastSelectedIndex < 0)
                    lastSelectedIndex = 0;
                // Clamps the index into 0..count-1. With no usable levels the result is -1, which
                // nDocuAllIndex turns into 0. A JumpAwakeningCS index skips this clamp.
                if (lastSelectedIndex >= nCopyScenePassCount)
                {
                    lastSelectedIndex = nCopyScenePassCount - 1;
                }
            }

            // Every item is hidden first, so only the first count items end up shown. Level i can
            // be entered when it is 0 or level i-1 is passed, and is passable when it can be
            // entered but is not yet passed.
            for (int i = 0; i < m_LevelSelectorItem.Length; i++)
            {
                m_LevelSelectorItem[i].gameObject.SetActive(false);
            }

            int nDocuAllIndex = lastSelectedIndex == -1 ? 0 : lastSelectedIndex;
            for (int i = 0; i < m_LevelSelectorItem.Length; i++)
            {
                if (i >= nCopyScenePassCount)
                    break;//后面的都是未激活的了

                m_LevelSelectorItem[i].gameObject.SetActive(true);
                bool canEnter = (i == 0 || GameManager.PlayerDataPool.m_AwakenCopyScene.IsLevelPass(tabItem.Id, i - 1));
                bool canPass = (canEnter && !GameManager.PlayerDataPool.m_AwakenCopyScene.IsLevelPass(tabItem.Id, i));

                m_LevelSelectorItem[i].Init(tabItem, i, canEnter, canPass);
            }

            // 选中
            if (0 <= nDocuAllIndex && nDocuAllIndex < m_LevelSelectorItem.Length)
                OnSelectItem(m_LevelSelectorItem[nDocuAllIndex]);

            // Levels are shown in groups of five. Indices 0-4 show the low group with the right
            // button; 5 and above show the high group with the left button, so index 7 opens on
            // the high group.
            m_LowLevelObject.SetActive(nDocuAllIndex < 5);
            m_HighLevelObject.SetActive(!m_LowLevelObject.activeSelf);

            m_SelectorLeftBtn.SetActive((nDocuAllIndex >= 5));
            m_SelectorRightBtn.SetActive(!m_SelectorLeftBtn.activeSelf);

            data.ClearLastSelect();
        }
    }

    /// <summary>
    /// Moves the highlight to item and records its level index; a null item sets the index to -1.
    /// For an item with a copy scene, it sets the assistant level and scene, the solo stamina and
    /// the boss button. The recommended level text is hidden when the level is zero or ShowEnter is
    /// false. The choice is also remembered per copy-scene Id.
    /// </summary>
    public void OnSelectItem(AwakenCS_SelectorItem item)
    {
        if (lastSelected != null)
            lastSelected.SetHighLight(false);
        if (item != null)
        {
            item.SetHighLight(true);
            lastSelectedIndex = item.LevelIndex;
        }
        else
            lastSelectedIndex = -1;

        lastSelected = item;

        if (item != null)
        {
            Tab_CopyScene copyScene = item.GetCopyScene();
            if (copyScene != null)
            {
                CopySceneAssistantRoot.Level = lastSelectedIndex;
                CopySceneAssistantRoot.CopySceneId = copyScene.Id;

                Tab_CopySceneRule rule = TableManager.GetCopySceneRuleByID(copyScene.CopySceneRule, 0);
                if (rule != null)
                {
                    staminaCost.text = rule.Stamina.ToString();
                }

                if (copyScene.RecommendLv <= 0 || !item.ShowEnter)
                {
                    m_RecommendLv.text = string.Empty;
                }
                else
                {
                    m_RecommendLv.text = StrDictionary.GetDicByID(9255, copyScene.RecommendLv);
                }

                if (m_bossDetailButton != null)
                {
                    m_bossDetailButton.SetActive(copyScene.Strategy != -1);
                }
            }
            if (item.TabAwakeCS != null)
            {
                if (m_LevelChoose.ContainsKey(item.TabAwakeCS.Id))
                {
                    m_LevelChoose[item.TabAwakeCS.Id] = item.LevelIndex;
                }
                else
                {
                    m_LevelChoose.Add(item.TabAwakeCS.Id, item.LevelIndex);
                }
            }
        }

        RefreshTeamCost();
        RefreshLock();
    }

    /// <summary>
    /// The lock and on-hook controls appear only for passed levels. The lock needs function 20
    /// unlocked; otherwise the unable marker shows. When it is unlocked, m_LockOn mirrors whether
    /// the battle's card group, keyed by its Tag, is locked.
    /// </summary>
    void RefreshLock()
    {
        if (lastSelected == null || lastSelected.GetCopyScene() == null)
            return;

        if (currTab == null)
            return;

        bool bIsLevelPass = GameManager.PlayerDataPool.m_AwakenCopyScene.IsLevelPass(currTab.Id, lastSelected.LevelIndex);

        if (m_LockRoot != null)
            m_LockRoot.SetActive(bIsLevelPass);
        OnHookRoot.SetActive(bIsLevelPass);
        OnHookOffBtn.SetActive(!TutorialManager.IsFunctionUnlock(70));

        if (!bIsLevelPass)
            return;

        if (!TutorialManager.IsFunctionUnlock(20))
        {
            m_LockUnable.SetActive(true);
            return;
        }
        else
        {
            m_LockUnable.SetActive(false);
        }

        Tab_Battle battle = TableManager.GetBattleByID(lastSelected.GetCopyScene().BattleId, 0);
        if (battle == null)
            return;

        bool isBattleLock = GameManager.PlayerDataPool.IsCardBattleGroupLock(battle.Tag);
        m_LockOn.SetActive(isBattleLock);
    }

    /// <summary>
    /// Toggles the marker and stores the new state for the battle Tag. Notice 5044 follows locking
    /// and 5043 follows unlocking.
    /// </summary>
    public void OnBattleLockChanged()
    {
        if (lastSelected == null || lastSelected.GetCopyScene() == null)
            return;

        Tab_Battle battle = TableManager.GetBattleByID(lastSelected.GetCopyScene().BattleId, 0);
        if (battle == null)
            return;

        if (!TutorialManager.IsFunctionUnlock(20))
        {
            TutorialManager.SendFunctionLockNotice(20);
            return;
        }

        m_LockOn.SetActive(!m_LockOn.activeSelf);
        BattleController.SetCardBattleGroupLock(battle.Tag, m_LockOn.activeSelf);

        Utils.CenterNotice(m_LockOn.activeSelf ? 5044 : 5043);
    }

    /// <summary>
    /// At tutorial step 5, Fight ends the step, defers step 6 to UpdateTutorialOnTweenOver and
    /// enters the tutorial TV scene with the chosen tab and level. Otherwise it requests the real
    /// fight.
    /// </summary>
    public void Fight()
    {
        bool isTutorialStep5 = false;
        if (TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.AwakenCopyScene, 5))
        {
            isTutorialStep5 = true;
            m_TutorialGroupOnTweenOver = GlobeDefine.TutorialGroup.AwakenCopyScene;
            m_TutorialStepOnTweenOver = 6;
            TutorialRoot.TutorialOver();
        }

        if (currTab == null)
            return;

        if (lastSelected != null && lastSelected.TabAwakeCS != null)
        {
            if (isTutorialStep5)
            {
                TutorialTVScene.TutorialFightData data = new TutorialTVScene.TutorialFightData();
                data.type = TutorialTVScene.TutorialBattleType.ENUM_AWAKENCOPY;
                data.tabID = currTab.Id;
                data.lastSelectedIndex = lastSelectedIndex;
                TutorialTVScene.sTutorialFightData = data;
                GameManager.EnterGameScene(GlobeDefine.PlayerState.ST_TUTORIAL_TVSCENE);
            }
            else
            {
                GameManager.PlayerDataPool.m_AwakenCopyScene.ReqFight(currTab.Id, lastSelectedIndex);
            }
        }
    }

    public void FightTeam()
    {
        if (currTab == null)
            return;

        if (lastSelected != null && lastSelected.TabAwakeCS != null)
        {
            TeamUniteEntryGroupType teamUniteEntryGroupType = TeamUniteEntryGroupType.AWAKEN_COPY1_TEAM + currTab.Id - 1;
            TeamUniteEntryController.Show(teamUniteEntryGroupType, lastSelectedIndex);
        }
    }

    /// <summary>
    /// Clears the team stamina, then scans team-unite entries for the current scene's group with
    /// Param0 equal to the selected level. The first match with a copy scene supplies the stamina
    /// of its team rule and ends the scan; with no match the text stays empty.
    /// </summary>
    public void RefreshTeamCost()
    {
        if (lastSelected != null && lastSelected.TabAwakeCS != null)
        {
            staminaCostTeam.text = string.Empty;
            TeamUniteEntryGroupType teamUniteEntryGroupType = TeamUniteEntryGroupType.AWAKEN_COPY1_TEAM + currTab.Id - 1;

            var teamUniteEntryDic = TableManager.GetTeamUniteEntry();
            foreach (KeyValuePair<int, List<Tab_TeamUniteEntry>> kv in teamUniteEntryDic)
            {
                List<Tab_TeamUniteEntry> entryList = kv.Value;
                foreach (var teamUniteEntry in entryList)
                {
                    if (teamUniteEntry == null)
                        continue;

                    if (teamUniteEntry.TeamUniteEntryGroupId == (int)teamUniteEntryGroupType && 
                        teamUniteEntry.Param0 == lastSelectedIndex)
                    {
                        Tab_CopyScene tabCopyScene = TableManager.GetCopySceneByID(teamUniteEntry.CopySceneId, 0);
                        if (tabCopyScene == null)
                            continue;

                        Tab_CopySceneRule tabCopySceneRule = TableManager.GetCopySceneRuleByID(tabCopyScene.TeamCopySceneRule, 0);
                        if (tabCopySceneRule != null)
                        {
                            staminaCostTeam.text = tabCopySceneRule.Stamina.ToString();
                        }
                        return;
                    }
                }   
            }


        }
    }

    /// <summary>
    /// Each arrow shows the other five-level group and the button that leads back.
    /// </summary>
    public void OnSelectorLeftClick()
    {
        m_LowLevelObject.SetActive(true);
        m_HighLevelObject.SetActive(false);
        m_SelectorLeftBtn.SetActive(false);
        m_SelectorRightBtn.SetActive(true);
    }

    public void OnSelectorRightClick()
    {
        m_LowLevelObject.SetActive(false);
        m_HighLevelObject.SetActive(true);
        m_SelectorLeftBtn.SetActive(true);
        m_SelectorRightBtn.SetActive(false);
    }

    public void OnTweenOver()
    {
        UpdateTutorialOnTweenOver();
    }

    /// <summary>
    /// Shows the deferred step: step 4 points at the tab background and step 6 at the close button.
    /// The pending values are cleared afterwards, even for a step not handled here.
    /// </summary>
    void UpdateTutorialOnTweenOver()
    {
        if (m_TutorialGroupOnTweenOver == GlobeDefine.TutorialGroup.Invalid &&
            m_TutorialStepOnTweenOver == -1)
            return;


        TutorialRoot.HideMaskWhole();
        if (m_TutorialGroupOnTweenOver == TutorialGroup.AwakenCopyScene && m_TutorialStepOnTweenOver == 4)
        {
            TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.AwakenCopyScene, 4, m_TutorialTabBG.gameObject, m_TutorialTabBG.width, m_TutorialTabBG.height);
        }
        else if (m_TutorialGroupOnTweenOver == TutorialGroup.AwakenCopyScene && m_TutorialStepOnTweenOver == 6)
        {
            TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.AwakenCopyScene, 6, m_CloseBtn.gameObject, m_CloseBtn.width, m_CloseBtn.height);
        }

        m_TutorialGroupOnTweenOver = GlobeDefine.TutorialGroup.Invalid;
        m_TutorialStepOnTweenOver = -1;
    }

    public void OnCSRankClick()
    {
        if (currTab == null)
            return;
        CSRankController.ShowRank(CSRankController.CSRankType.Awaken, currTab.Id);
    }

    public void OnDropPreviewClick()
    {
        if (currTab == null)
            return;

        // Opens the drop window on its awakening tab, using the highlighted tab's index as the
        // sub-tab.
        CopySceneDropWindow.Show(CopySceneDropWindow.AwakenIndex, tabCtrl.curHighLightTab.Index);
    }

    public void OnBossDetailButtonClick()
    {
        int copySceneId = currTab.GetCopyScenebyIndex(lastSelectedIndex);
        Tab_CopyScene copyScene = TableManager.GetCopySceneByID(copySceneId,0);
        if (copyScene != null)
        {
            UICopySceneStrategy.Show(CSRankController.CSRankType.Awaken,copyScene.Id,currTab.Id);
            SendUpdateAwakeCopyStrategyQuest();
        }
    }

    /// <summary>
    /// Reports to the server, as quest update type 1, that the awakening strategy dialog was
    /// opened.
    /// </summary>
    void SendUpdateAwakeCopyStrategyQuest()
    {
        CG_UPDATE_QUEST_PAK packet = new CG_UPDATE_QUEST_PAK();
        packet.data.questType = 1;
        packet.data.updateType = (int)ProtobufPacket.CG_UPDATE_QUEST_PAK_Data.PARAM_TYPE.QUEST_UPDATE_TYPE_OPEN_AWAKEN_COPY_DIALOG;
        packet.SendPacket();
    }

    /// <summary>
    /// Adds one to del per full second, then resets the timer to 0, so the fraction over one second
    /// is dropped.
    /// </summary>
    void Update()
    {
        if (isStartTiming)
        {
            _updateTime += Time.deltaTime;
            if (_updateTime >= 1.0f)
            {
                del++;
                _updateTime = 0;
            }
        }
    }

    /// <summary>
    /// The first time the stored flag is unset, this writes it and refreshes the map red points. A
    /// pending tutorial step masks the screen until the tween ends.
    /// </summary>
    void OnEnable()
    {
        isStartTiming = true;
        if (!PlayerPreferenceData.ReadOpenAwakenCopySceneRed())
        {
            PlayerPreferenceData.WriteOpenAwakenCopySceneRed();
            if (MainUI.Ins != null)
            {
                MainUI.Ins.HandleUpdateRedPoint(MainUI.RedPointType.Map);
            }
            if (MapUI.Ins != null)
            {
                MapUI.Ins.UpdateAwakenCopySceneRedShow();
            }
        }

        if (m_TutorialGroupOnTweenOver != GlobeDefine.TutorialGroup.Invalid &&
            m_TutorialStepOnTweenOver != -1)
        {
            TutorialRoot.ShowMaskWhole(-1);
        }
    }
}

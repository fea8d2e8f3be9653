using UnityEngine;
using System;
using System.Linq;
using ProtoBuf;
using System.Collections.Generic;
using ProtobufPacket;
using Games;
using Games.Table;
using Games.GlobeDefine;

/// <summary>
/// Screen for choosing attack or defence stages. Only one instance is expected at a time: Awake
/// sets Instance and OnDestroy clears it.
/// </summary>
public class StarFuBenRootController : MonoBehaviour
{
    #region Static
    public static StarFuBenRootController Instance;
    public enum TabType
    {
        TabTypeInvaild = -1,
        TabTypeAttack,
        TabTypeDefense,
    }
    /// <summary>
    /// Tutorial step waiting to be shown once the opening tween ends. Invalid and -1 mean nothing
    /// is pending, and both are reset together after use.
    /// </summary>
    public static TutorialGroup m_TutorialGroupOnTweenOver = TutorialGroup.Invalid;
    public static int m_TutorialStepOnTweenOver = -1;
    /// <summary>
    /// Static, so the tab survives between openings. JumpSoulStarCS sets it before the screen is
    /// built, and OnClose resets it to attack.
    /// </summary>
    public static TabType CurPage;

    /// <summary>
    /// Joined to the user guid, so each account on the device has its own "seen" flag.
    /// </summary>
    private static string saveKey = "SoulStarOpenRed";
    #endregion
    //资源注入
    public TabController PageController;
    public UILabel Name;
    public SoulStarCS_OfflienAwardItem[] OfflienAwardItems;
    public UISprite m_AttackTabIcon;
    public UISprite m_DefenseTabIcon;
    public UISprite m_SingleBtnIcon;
    public GameObject OnHookRoot;
    public GameObject OnHookOffBtn;
    public UILabel m_RecommendLv;
    public UITexture m_ButtomBg;
    public GameObject m_LockRoot;
    public GameObject m_LockUnable;
    public GameObject m_LockOn;
    public GameObject m_bossDetailButton;



    /// <summary>
    /// Static, but it is reloaded from preferences on every tab change, so it only carries the
    /// selection inside one tab.
    /// </summary>
    private static int lastSelectedIndex = 0;
    private List<SoulStarCS_SelectorItem> _soulStarCSItemLists = new List<SoulStarCS_SelectorItem>();
    private Dictionary<SoulStarCS_SelectorItem, GameObject> _soulStarCSItemMaps = new Dictionary<SoulStarCS_SelectorItem, GameObject>();
    private SoulStarCS_SelectorItem lastSelected;
    private Tab_SoulStarCopyScene _curTable;

    public UILabel Consum1;
    public UILabel ConsumN;
    public UISprite m_CloseBtn;

    public GameObject[] LevelRoots;
    public GameObject NextBtn;
    public GameObject PreBtn;

    public static void JumpSoulStarCS(int nBaseId = -1)
    {
        MapScene.m_DefaultOpenUI = UIInfo.StarFuBenRoot.bundleName;
        // The id is cast straight to TabType. The default -1 becomes TabTypeInvaild, which Start
        // replaces with the attack tab.
        CurPage = (TabType)(nBaseId);
        GameManager.EnterMap();
    }

    #region ComponentEvents
    void Awake()
    {
        // Items are added root by root in hierarchy order. Position i in the list is used as stage
        // index i in the table, so the order of LevelRoots and their children sets the stage
        // order.
        foreach (var root in LevelRoots)
        {
            var items = new List<SoulStarCS_SelectorItem>();
            root.GetComponentsInChildren(items);
            _soulStarCSItemLists.AddRange(items);
            foreach (var item in items)
            {
                _soulStarCSItemMaps[item] = root;
            }

        }

        // These subscriptions are removed again in OnDestroy. Change both places together.
        WattingTipController.DelClick += TeamHandler.ReqLeaveAutoTeam;
        PlayerData.SoulStarOffLineAwadRedDel += UpdateRed;
        Instance = this;
        UpdateRed();
        if(StoryCopyAssistantManager.IsAssistanting())
        {
            StoryCopyAssistantManager.SendEndCopySceneCopyAssistant();
        }
    }
    void OnDestroy()
    {
        WattingTipController.DelClick -= TeamHandler.ReqLeaveAutoTeam;
        PlayerData.SoulStarOffLineAwadRedDel -= UpdateRed;
        Instance = null;
    }
    private int del; 
    private float _reportupdateTime = 0;
    private bool isStartTiming = false;
    /// <summary>
    /// Reports the whole seconds counted in Update while the screen was enabled.
    /// </summary>
    void OnDisable()
    {
        isStartTiming = false;
        Dictionary<string, string> map = new Dictionary<string, string>();
        map.Add("XingXiuZhiYuTime", MsdkController.GetReportTime(del));
        MsdkController.WGReportEvent("XingXiuZhiYu", map, true);
    }
    public void UpdateRed()
    {
        // The open red point shows only once per account. Storing the flag here clears it before
        // the main and map UIs refresh their points.
        if (IsSoulStarOpenRedShow())
        {
            SetHasReadSoulStarOpenRedShow();
            if (MainUI.Ins != null)
                MainUI.Ins.HandleUpdateRedPoint(MainUI.RedPointType.Map);
            if (MapUI.Ins != null)
                MapUI.Ins.UpdateSoulStarRedShow();
        }
    }
    public static bool IsSoulStarOffLineAwadRedShow()
    {
        return GameManager.PlayerDataPool != null &&
               GameManager.PlayerDataPool.SoulStarCopyScene != null &&
               GameManager.PlayerDataPool.SoulStarCopyScene.ShowAward();
    }

    public static bool IsSoulStarOpenRedShow()
    {
        if (LoginData.user == null)
            return false;
        // -1 means nothing was ever stored for this account. Any stored value counts as already
        // read.
        int redShowTime = PlayerPrefs.GetInt(LoginData.user.guid.ToString() + saveKey, -1);
        return redShowTime == -1 && IsOpen();
    }
    public static bool IsOpen()
    {
        return TutorialManager.IsFunctionUnlock(eFunction.StarFuBenAttack)
            || TutorialManager.IsFunctionUnlock(eFunction.StarFuBenDefense);
    }
    public static void SetHasReadSoulStarOpenRedShow()
    {
        PlayerPrefs.SetInt(LoginData.user.guid.ToString() + saveKey, 0);
    }

    void Start()
    {
        PageController.delTabWillChange = OnPageTabWillChange;
        PageController.delTabChanged = OnPageTabChanged;

        bool attackLocked = !TutorialManager.IsFunctionUnlock(eFunction.StarFuBenAttack);
        PageController.SetTabDisabled(0, attackLocked);

        if (TutorialManager.IsFunctionUnlock(eFunction.StarFuBenDefense))
        {
            PageController.SetTabDisabled(1, false);
        }
        else
        {
            PageController.SetTabDisabled(1, true);
        }

        // Order matters. A locked attack tab falls back to defence first, and only after that does
        // an invalid page become attack.
        if (CurPage == TabType.TabTypeAttack && attackLocked)
        {
            CurPage = TabType.TabTypeDefense;
        }

        if (CurPage == TabType.TabTypeInvaild)
        {
            CurPage = TabType.TabTypeAttack;
        }

        PageController.ChangeTab((int) CurPage);
       
    }
    void Update()
    {
        if (isStartTiming)
        {
            // Counts whole seconds. Leftover time is dropped at each tick, so the count can run
            // slightly short.
            _reportupdateTime += Time.deltaTime;
            if(_reportupdateTime >= 1)
            {
                del++;
                _reportupdateTime = 0;
            }
        }
    }

    #endregion

    #region Events

    private bool OnPageTabWillChange(TabButton tab)
    {
        // Returning false vetoes the tab switch. A locked tab shows the lock notice and keeps the
        // current tab.
        if (tab == null)
            return false;
        TabType tagType = (TabType)PageController.GetTabButtonIndex(tab);
        if(tagType == TabType.TabTypeDefense)
        {
            if (!TutorialManager.IsFunctionUnlock(eFunction.StarFuBenDefense))
            {
                TutorialManager.SendFunctionLockNotice(eFunction.StarFuBenDefense);
                return false;
            }
        }
        else if(tagType == TabType.TabTypeAttack)
        {
            if(!TutorialManager.IsFunctionUnlock(eFunction.StarFuBenAttack))
            {
                TutorialManager.SendFunctionLockNotice(eFunction.StarFuBenAttack);
                return false;
            }
        }
        return true;
    }


    public void OnClickDefence()	//防守
    {
        if (!TutorialManager.IsFunctionUnlock(eFunction.StarFuBenDefense))
        {
            TutorialManager.SendFunctionLockNotice(eFunction.StarFuBenDefense);
            return;
        }
    }
    public void OnClickAttack()		//进攻
    {
        if (!TutorialManager.IsFunctionUnlock(eFunction.StarFuBenAttack))
        {
            TutorialManager.SendFunctionLockNotice(eFunction.StarFuBenAttack);
            return;
        }
    }


    /// <summary>
    /// Picks which stage to highlight when a tab opens. With no saved index it uses the highest
    /// passed stage. Example: saved 2 with a new pass gives 3. If the table lists only 3 valid
    /// scenes, 3 &gt;= 3 steps it back to 2.
    /// </summary>
    private int GetLastSelectedFromFile(int tab)
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.SoulStarCopyScene == null)
            return 0;
        int lastRec = PlayerPreferenceData.GetLastSoulStarCSIndex(tab);
        int maxPass = GameManager.PlayerDataPool.SoulStarCopyScene.GetMaxLevelPass(tab);
        if (lastRec < 0)
        {
            lastRec = maxPass;
        }
        else if (GameManager.PlayerDataPool.SoulStarCopyScene.HadNewPass(tab))
        {
            // Moves the highlight to the next stage after a fresh clear. The pass flag is cleared
            // here, so this advance happens only once per clear.
            lastRec += 1;
            GameManager.PlayerDataPool.SoulStarCopyScene.ClearLastPassInfo();
        }
        int selectMax = 0;
        Tab_SoulStarCopyScene _table = TableManager.GetSoulStarCopySceneByID(tab, 0);
        if (_table != null)
        {
            var count = _table.getCopySceneCount();
            for (int i = 0; i < count; i++)
            {
                // Only non-negative scene ids count as selectable stages.
                if (_table.GetCopyScenebyIndex(i) >= 0)
                    selectMax++;
            }
        }
        // When the table lists no valid scenes, selectMax is 0, so a saved 0 is stepped down to
        // -1.
        if (lastRec < 0)
            lastRec = 0;
        else if (lastRec >= selectMax)
        {
            lastRec--;
        }
        return lastRec;
    }

    public void OnPageTabChanged(TabButton tab)
    {
        CurPage = (TabType)PageController.GetTabButtonIndex(tab);
        lastSelected = null;
        // Must run before UpdateSoulStarCSItem, which highlights the item whose index equals
        // lastSelectedIndex.
        lastSelectedIndex = GetLastSelectedFromFile((int)CurPage);
        switch (CurPage)
        {
            case TabType.TabTypeAttack:
                ClickAttack();
                break;
            case TabType.TabTypeDefense:
                ClickDefense();
                break;
        }
        int type = (int)CurPage;
        _curTable = TableManager.GetSoulStarCopySceneByID(type, 0);
        UpdateSoulStarCSItem();
        ClickTab();
    }

    void ClickTab()
    {
        int type = (int)CurPage;
        Tab_SoulStarCopyScene table = TableManager.GetSoulStarCopySceneByID(type, 0);
        if (table == null)
            return;
        Name.text = table.Name;
    }

    void ClickAttack()
    {
        AssetManager.SetTexture(m_ButtomBg, GlobeVar.STAR_BG_1);
        CopySceneAssistantRoot.AssistantType = ProtobufPacket.COPY_SCENE_ASSISTANT_TYPE.CSAT_SOULSTAR_DEFEND;
    }
    void ClickDefense()
    {
        AssetManager.SetTexture(m_ButtomBg, GlobeVar.STAR_BG_2);
        CopySceneAssistantRoot.AssistantType = ProtobufPacket.COPY_SCENE_ASSISTANT_TYPE.CSAT_SOULSTAR_ATTACK;
    }
    /// <summary>
    /// Clamps the page into range and shows only that root. The first page hides Pre and the last
    /// page hides Next. Example: with 3 roots, a request for 5 shows page 2 with only Pre.
    /// </summary>
    private void ActiveLowLevel(int index)
    {
        if (index < 0)
            index = 0;
        if (index >= LevelRoots.Length)
            index = LevelRoots.Length - 1;
        for (int i = 0; i < LevelRoots.Length; i++)
        {
            LevelRoots[i].SetActive(i == index);
        }

        if (index != 0 && index != LevelRoots.Length -1)
        {
            NextBtn.SetActive(true);
            PreBtn.SetActive(true);
        }
        else if (index == 0)
        {
            NextBtn.SetActive(true);
            PreBtn.SetActive(false);
        }
        else
        {
            NextBtn.SetActive(false);
            PreBtn.SetActive(true);
        }

        pageIndex = index;
    }

    void UpdateSoulStarCSItem()
    {
        if (GameManager.PlayerDataPool == null)
            return;
        // Every refresh returns the stage view to the first page.
        ActiveLowLevel(0);
        for (int i = 0; i < _soulStarCSItemLists.Count; i++)
        {
            SoulStarCS_SelectorItem item = _soulStarCSItemLists[i];
            if (item == null)
                continue;
            GameObject itemGo = item.gameObject;
            if (_curTable == null)
            {
                itemGo.SetActive(false);
                continue;
            }
            int baseid = _curTable.GetCopyScenebyIndex(i);
            Tab_CopyScene table = TableManager.GetCopySceneByID(baseid, 0);
            if (table == null)
            {
                itemGo.SetActive(false);
                continue;
            }

            itemGo.SetActive(true);
            item.onItemSelected = OnSelectItem;
            item.Refresh(table, i);
            // A stage opens once the stage before it is passed. Stage 0 is always open.
            item.SetOpen(GameManager.PlayerDataPool.SoulStarCopyScene.IsLevelPass((int)CurPage, i - 1) || i == 0);
            // Reads lockObj after SetOpen has updated it, so this call must stay after SetOpen.
            // Passed stages are not marked as challengeable.
            item.SetCanChallenging(!item.lockObj.activeSelf && !GameManager.PlayerDataPool.SoulStarCopyScene.IsLevelPass((int)CurPage, i));
            if (lastSelectedIndex == i)
            {
                OnSelectItem(item);
            }
            else
            {
                item.SetHighLight(false);
            }
        }

    }

    void OnSelectItem(SoulStarCS_SelectorItem item)
    {
        if (_curTable == null)
            return;
        if (lastSelected != null)
        {
            lastSelected.SetHighLight(false);
        }
        if (item != null)
        {
            item.SetHighLight(true);
            lastSelectedIndex = item.index;
        }
        else
        {
            // -1 means nothing is selected. It is still used for the table lookups below.
            lastSelectedIndex = -1;
        }
        lastSelected = item;
        if (lastSelected != null)
        {
            PlayerPreferenceData.SaveLastSoulStarCSIndex((int)CurPage, lastSelected.index);
            if (_soulStarCSItemMaps.ContainsKey(lastSelected))
            {
            }
        }
        int tagId = _curTable.GetCopyScenebyIndex(lastSelectedIndex);
        Tab_CopyScene table = TableManager.GetCopySceneByID(tagId, 0);
        if (table != null)
        {
            CopySceneAssistantRoot.Level = lastSelectedIndex;
            CopySceneAssistantRoot.CopySceneId = table.Id;

            Tab_CopySceneRule ruleTable = TableManager.GetCopySceneRuleByID(table.CopySceneRule, 0);
            if (ruleTable != null)
            {
                int val = ruleTable.Stamina;
                // Negative stamina from the table is shown as 0.
                if (val < 0)
                    val = 0;
                Consum1.text = val.ToString();
            }

            // The recommended level is hidden for stages that cannot be challenged and for values
            // of 0 or below.
            if (table.RecommendLv <= 0 || item == null || !item.CanChallenging)
            {
                m_RecommendLv.text = string.Empty;
            }
            else
            {
                m_RecommendLv.text = StrDictionary.GetDicByID(9255, table.RecommendLv);
            }

            if(m_bossDetailButton != null)
            {
                m_bossDetailButton.SetActive(table.Strategy !=-1);
            }
        }

        //队伍挑战
        Tab_SoulStarCopyScene copySceneTeamTable = TableManager.GetSoulStarCopySceneByID(_curTable.Id, 0);
        if (copySceneTeamTable != null)
        {
            tagId = copySceneTeamTable.GetCopyScenebyIndex(lastSelectedIndex);
            table = TableManager.GetCopySceneByID(tagId, 0);
            if (table != null)
            {
                Tab_CopySceneRule ruleTable = TableManager.GetCopySceneRuleByID(table.TeamCopySceneRule, 0);
                if (ruleTable != null)
                {
                    int val = ruleTable.Stamina;
                    if (val < 0)
                        val = 0;
                    ConsumN.text = val.ToString();
                }
            }
        }
        RefreshLock();
    }

    void RefreshLock()
    {
        // The lock and hook widgets belong to passed stages only. The lock state is read only when
        // BattleLock is unlocked.
        if (lastSelected == null || lastSelected.tab == null)
            return;
        bool hadPass = GameManager.PlayerDataPool.SoulStarCopyScene.IsLevelPass((int)CurPage, lastSelected.index);

        if (m_LockRoot != null)
        {
            m_LockRoot.SetActive(hadPass);
        }

        OnHookRoot.SetActive(hadPass);
        OnHookOffBtn.SetActive(!TutorialManager.IsFunctionUnlock(eFunction.SoulStarCopyAssistant));

        if (!hadPass)
            return;

        if (!TutorialManager.IsFunctionUnlock(eFunction.BattleLock))
        {
            m_LockUnable.SetActive(true);
            return;
        }
        m_LockUnable.SetActive(false);
        Tab_Battle table = TableManager.GetBattleByID(lastSelected.tab.BattleId, 0);
        if (table == null)
            return;
        bool status = GameManager.PlayerDataPool.IsCardBattleGroupLock(table.Tag);
        m_LockOn.SetActive(status);
    }

    public void OnBattleLockChanged()
    {
        if (lastSelected == null || lastSelected.tab == null)
            return;
        Tab_Battle table = TableManager.GetBattleByID(lastSelected.tab.BattleId, 0);
        if (table == null)
            return;

        if (!TutorialManager.IsFunctionUnlock(eFunction.BattleLock))
        {
            TutorialManager.SendFunctionLockNotice(eFunction.BattleLock);
            return;
        }

        // Flips the shown state first, then sends and announces the state read back from the
        // widget, so the display and the request stay in step.
        m_LockOn.SetActive(!m_LockOn.activeSelf);
        BattleController.SetCardBattleGroupLock(table.Tag, m_LockOn.activeSelf);
        Utils.CenterNotice(m_LockOn.activeSelf ? 5044 : 5043);
    }

    public void OnClickEnter()     //进入单人
    {
    }

    /// <summary>
    /// Checks stage 0 of tab 1, the defence tab. Hooking needs that first defence stage cleared.
    /// </summary>
    public bool IsPass0Lv()
    {
        return GameManager.PlayerDataPool != null &&
               GameManager.PlayerDataPool.SoulStarCopyScene != null &&
               GameManager.PlayerDataPool.SoulStarCopyScene.IsLevelPass(1, 0);
    }

    public void OnClickOnHook()    //进入挂机
    {
        if(IsPass0Lv())
        {
            UIManager.ShowUI(UIInfo.StarOnHookRoot, null, null, UIStack.StackType.PushAndPop);
        }
        else
        {
            Utils.CenterNotice(6983);
        }
    }
    public void OnClickNewOnHook()
    {
        if (!TutorialManager.IsFunctionUnlock(eFunction.SoulStarCopyAssistant))
        {
            TutorialManager.SendFunctionLockNotice(eFunction.SoulStarCopyAssistant);
            return;
        }
        if (!GlobeVar._GameConfig.m_IsSoulstarCopyAssistantOpen)
        {
            Utils.CenterNotice(5480);
            return;
        }
        UIManager.ShowUI(UIInfo.CopySceneAssistantRoot, null, null, UIStack.StackType.PushAndPop);
    }
    public void UpdateOfflienAwardItems()
    {
        if (GameManager.PlayerDataPool == null ||
           GameManager.PlayerDataPool.SoulStarCopyScene == null ||
           GameManager.PlayerDataPool.SoulStarCopyScene.SoulstarSceneCopyOfflineDefenceDatas == null)
            return;
        // Each offline record takes up to two slots: one for its first win and one for its first
        // loss. Slots past the last filled one are reset with null.
        int index = 0;
        foreach (var data in GameManager.PlayerDataPool.SoulStarCopyScene.SoulstarSceneCopyOfflineDefenceDatas)
        {
            if (data.results.Count > 0)
            {
                foreach (var result in data.results)
                {
                    if (result)
                    {
                        OfflienAwardItems[index].Init(data, true);
                        index++;
                        break;
                    }
                }
                foreach (var result in data.results)
                {
                    if (!result)
                    {
                        OfflienAwardItems[index].Init(data, false);
                        index++;
                        break;
                    }
                }
            }
        }
        for (int i = index; i < OfflienAwardItems.Length; i++)
        {
            OfflienAwardItems[i].Init(null,false);
        }
    }
    public void OnClickAward()
    {
        UpdateOfflienAwardItems();
    }
    public void OnClickGetAward()
    {
        CG_SOULSTAR_COPY_OFFLLINE_AWARD_PAK packet = new CG_SOULSTAR_COPY_OFFLLINE_AWARD_PAK();
        packet.data.level = -1;
        packet.SendPacket();
    }
    public void HideWindow(GameObject go)
    {
        if (go == null)
            return;
        go.SetActive(false);
    }

    private int pageIndex;

    public void ChangePre()
    {
        ActiveLowLevel(pageIndex - 1);
    }

    public void ChangeNext()
    {
        ActiveLowLevel(pageIndex + 1);
    }

    public void OnClose()
    {
        // Tutorial step 5 ends here and hands step 6 to the map UI, which shows it when it
        // appears.
        if (TutorialRoot.IsGroupStep(TutorialGroup.StarCopyScene, 5))
        {
            MapUI.m_TutorialGroupOnShow = TutorialGroup.StarCopyScene;
            MapUI.m_TutorialStepOnShow = 6;
            TutorialRoot.TutorialOver();
        }
        CurPage = TabType.TabTypeAttack;
        UIManager.CloseUI(UIInfo.StarFuBenRoot, false);
        if (MapUI.Ins != null)
            MapUI.Ins.storyLevelList.Refresh(true);
    }

    public void OnClickFight()
    {
        OnHandleClickFight();
    }
    public void OnHandleClickFight()
    {
        bool isTutorial = false;
        // At tutorial step 4 a fight goes to a scripted scene instead of the server, and step 5 is
        // queued for the next time this screen finishes its tween.
        if (TutorialRoot.IsGroupStep(TutorialGroup.StarCopyScene, 4))
        {
            isTutorial = true;
            m_TutorialGroupOnTweenOver = TutorialGroup.StarCopyScene;
            m_TutorialStepOnTweenOver = 5;
            TutorialRoot.TutorialOver();
        }

        // Runs after the tutorial check, so the tutorial step is closed even when nothing is
        // selected.
        if (_curTable == null || lastSelected == null || lastSelected.tab == null)
            return;

        if (Utils.CheckCopySceneRule(lastSelected.tab.CopySceneRule))
        {
            GameManager.PlayerDataPool.SoulStarCopyScene.LastFightBaseId = _curTable.Id;
            if (isTutorial)
            {
                TutorialTVScene.sTutorialFightData = new TutorialTVScene.TutorialFightData() 
                {
                    type = TutorialTVScene.TutorialBattleType.ENUM_STARCOPY,
                    tabID = _curTable.Id,
                    lastSelectedIndex = lastSelectedIndex
                };
                GameManager.EnterGameScene(1503);
            }
            else
            {
                GameManager.PlayerDataPool.SoulStarCopyScene.ReqFight(_curTable.Id, lastSelectedIndex);
            }
        }

    }

    /// <summary>
    /// Opens the team entry only when the selected stage has a team scene. OnHandleClickFightTeam
    /// repeats its own null checks because it is public.
    /// </summary>
    public void OnClickFightTeam()
    {
        if (lastSelected == null || lastSelected.tab == null || GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.PlayerQuartzBag == null)
            return;
        
        Tab_CopyScene cpTable = GetTeamCopyScene();
        if (cpTable == null)
            return;

        OnHandleClickFightTeam();
    }

    public void OnHandleClickFightTeam()
    {
        if (lastSelected == null || lastSelected.tab == null || GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.PlayerQuartzBag == null)
            return;

        if (Utils.CheckCopySceneRule(lastSelected.tab.CopySceneRule))
        {
            TeamUniteEntryGroupType group = TeamUniteEntryGroupType.TUEGT_ALL;
            switch (CurPage)
            {
                case TabType.TabTypeAttack:
                    group = TeamUniteEntryGroupType.TUEGT_SOULSTAR_ACTTAK;
                    break;
                case TabType.TabTypeDefense:
                    group = TeamUniteEntryGroupType.TUEGT_SOULSTAR_DEFENSE;
                    break;
            }
            TeamUniteEntryController.Show(group, lastSelectedIndex);
        }
    }
    /// <summary>
    /// Lookup chain: soul star tab id, then the team row, then the unite entry at the selected
    /// index, then the copy scene. Returns null if any step is missing.
    /// </summary>
    public Tab_CopyScene GetTeamCopyScene()
    {
        if (_curTable == null)
            return null;

        int tabID = _curTable.Id;
        Tab_SoulStarCopySceneTeam teamTable = TableManager.GetSoulStarCopySceneTeamByID(tabID, 0);
        if (teamTable == null)
            return null;
        int teamUintEntryId = teamTable.GetTeamUniteEntrybyIndex(lastSelectedIndex);
        Tab_TeamUniteEntry teamUintEntry = TableManager.GetTeamUniteEntryByID(teamUintEntryId, 0);
        if (teamUintEntry == null)
            return null;
        return TableManager.GetCopySceneByID(teamUintEntry.CopySceneId, 0);
    }

    public void OnClickFightAutoTeam()
    {
        if (lastSelected == null || lastSelected.tab == null)
            return;

        if (_curTable == null)
            return;

        Tab_CopyScene cpTable = GetTeamCopyScene();
        if (cpTable == null)
            return;

        OnHandleClickFightAutoTeam();
    }

    public void OnHandleClickFightAutoTeam()
    {
        if (lastSelected == null || lastSelected.tab == null)
            return;

        if (_curTable == null)
            return;

        Tab_CopyScene cpTable = GetTeamCopyScene();
        if (cpTable == null)
            return;

        if (Utils.CheckCopySceneRule(cpTable.CopySceneRule))
        {
            Tab_CopySceneRule rule = TableManager.GetCopySceneRuleByID(cpTable.CopySceneRule, 0);
            if (rule == null)
            {
                return;
            }

            // Passes the selected stage index as the only level for the auto team.
            TeamController.SetCopySceneInfo(cpTable.Id, new List<int>() { lastSelectedIndex});
            AutoTeamTypeRoot.Show(cpTable.Id, cpTable);
        }
    }

    public void OnTweenOver()
    {
        UpdateTutorialOnTweenOver();
    }

    private void OnEnable()
    {
        isStartTiming = true;
        // While a tutorial step is pending, the whole screen is masked until OnTweenOver lifts the
        // mask.
        if (m_TutorialGroupOnTweenOver != TutorialGroup.Invalid &&
          m_TutorialStepOnTweenOver != -1)
        {
            TutorialRoot.ShowMaskWhole(-1);
        }

    }

    private void UpdateTutorialOnTweenOver()
    {
        // Returns before the pending state is cleared, so a pending step stays pending until a
        // table is loaded.
        if (_curTable == null)
            return;

        if (m_TutorialGroupOnTweenOver == TutorialGroup.Invalid &&
            m_TutorialStepOnTweenOver == -1)
            return;
        TutorialRoot.HideMaskWhole();
        if (m_TutorialGroupOnTweenOver == TutorialGroup.StarCopyScene &&
           m_TutorialStepOnTweenOver == 4)
        {

            int tagId = _curTable.GetCopyScenebyIndex(lastSelectedIndex);
            Tab_CopyScene table = TableManager.GetCopySceneByID(tagId, 0);
            if (table != null)
            {
                Tab_CopySceneRule ruleTable = TableManager.GetCopySceneRuleByID(table.CopySceneRule, 0);
                if (ruleTable != null)
                {
                    int val = ruleTable.Stamina;
                    // The step 4 pointer appears only if the player has enough stamina for the
                    // solo fight.
                    if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.BaseAttr != null && val <= GameManager.PlayerDataPool.BaseAttr.Stamina)
                    {
                        TutorialRoot.ShowTutorial(TutorialGroup.StarCopyScene, 4, m_SingleBtnIcon.gameObject,
                                m_SingleBtnIcon.width, m_SingleBtnIcon.height);
                    }
                }
            }
        }
        else if (m_TutorialGroupOnTweenOver == TutorialGroup.StarCopyScene &&
          m_TutorialStepOnTweenOver == 5)
        {
            TutorialRoot.ShowTutorial(TutorialGroup.StarCopyScene, 5, m_CloseBtn.gameObject,
                                m_CloseBtn.width, m_CloseBtn.height);
        }
        // Pending state is cleared even when no step was shown, so each queued step is tried only
        // once.
        m_TutorialGroupOnTweenOver = TutorialGroup.Invalid;
        m_TutorialStepOnTweenOver = -1;

    }



    public void OnCSRankClick()//排行按钮
    {
        if (CurPage == TabType.TabTypeInvaild)
            return;
        CSRankController.ShowRank(CSRankController.CSRankType.SoulStar, ((int)CurPage));
    }

    public void OnClickPreviewDrop()
    {
        if(_curTable == null)
        {
            return;
        }

        // Uses the highlighted tab's index rather than CurPage.
        CopySceneDropWindow.Show(2, PageController.curHighLightTab.Index);
    }

    public void OnBossDetailButtonClick()
    {
        int tagId = _curTable.GetCopyScenebyIndex(lastSelectedIndex);
        Tab_CopyScene scene = TableManager.GetCopySceneByID(tagId, 0);
        if (scene != null)
        {
            UICopySceneStrategy.Show(CSRankController.CSRankType.SoulStar, scene.Id, (int)CurPage);

            // 推送活动任务
            SendUpdateStarCopyStrategyQuest();
        }
    }
    private void SendUpdateStarCopyStrategyQuest()
    {
        CG_UPDATE_QUEST_PAK pak = new CG_UPDATE_QUEST_PAK();
        pak.data.questType = 1;
        pak.data.updateType = 72;
        pak.SendPacket();
    }

    #endregion
}

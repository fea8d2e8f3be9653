/*
 * Drives a create-team panel. Two centered grids pick an activity group and an entry within it,
 * two number grids pick a minimum and maximum level, and limit-type items pick who may join; there
 * are also ten-battle and newbee switches. The static Show overloads store the wanted group, sub
 * item and copy scene in static fields, then open the UI. OnEnable reads those fields to build
 * either the group list or a fixed adventure entry. Centering a group fills the entry grid, and
 * centering an entry swaps TabCopyScene and calls CreateCopySceneLvLimit, which rebuilds the level
 * grids and shows the nodes for the rule's team type. OnClickCreateTeam reads the centered levels
 * and sends the auto-team request.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using ProtobufPacket;

public class TeamUniteEntryCreateTeamController : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy; TeamUniteEntryCreateTeamLimitTypeItem reaches
    /// HandleClick through it and does nothing while it is null.
    /// </summary>
    public static TeamUniteEntryCreateTeamController Ins;
    public UIGrid Grid1Root;
    public UIGrid Grid2Root;
    public GameObject ItemRes;
    public GameObject TenBattleNode;
    public GameObject TenBattleSelectFlag;
    public UILabel TeanBattleLable;
    public GameObject m_FriendNode;   //添加对象
    public GameObject m_GuildNode;

    public UICenterOnChild m_CenterOnChild;
    public UICenterOnChild m_CenterOnChild2;

    public UIGrid GridCopySceneRoot;
    public UIGrid GridCSLvRoot;
    public UICenterOnChild CenterOnCopyScene;
    public UICenterOnChild CenterOnCSLv;

    public GameObject CopySceneLock;
    public GameObject CSLvLock;

    public UILabel createBtnLb;

    public GameObject newbeeRoot;
    public GameObject newbeeCheck;

    public GameObject roleNumSet;
    public UILabel roleNumTips;

    /// <summary>
    /// Rule looked up from TabCopyScene.TeamCopySceneRule in CreateCopySceneLvLimit; it gives the
    /// level range, team type and stamina, and the level-centering callbacks do nothing until it is
    /// set.
    /// </summary>
    Tab_CopySceneRule _tab;
    /// <summary>
    /// Replaced in Awake by the game config value; used as the battle count when ten-battle is
    /// selected and to scale stamina in the label.
    /// </summary>
    private int BATTLE_TIMES_MAX = 10;

    /// <summary>
    /// Level number to instantiated item, filled by CreateNums: mapObj for the minimum grid
    /// (Grid1Root), mapObj2 for the maximum grid (Grid2Root); the centering callbacks look up their
    /// partner item here.
    /// </summary>
    private Dictionary<int,GameObject> mapObj = new Dictionary<int, GameObject>();
    private Dictionary<int,GameObject> mapObj2 = new Dictionary<int, GameObject>();
    public TeamUniteEntryCreateTeamLimitTypeItem CurItem;
    public TeamUniteEntryCreateTeamLimitTypeItem GuildCurItem;
    public TeamUniteEntryCreateTeamLimitTypeItem LimitTypeAllItem;
    /// <summary>
    /// Set by Show(tab, type) before the panel opens and by OnCentreCopySceneLvCallBack when
    /// another entry is centered; cleared on destroy.
    /// </summary>
    public static Tab_CopyScene TabCopyScene;
    private bool _isSelectTenBattle = false;
    private bool _isInit = false;
    /// <summary>
    /// Last centered entry item; when it carries both a copy scene and an entry, its copy scene id
    /// and Param0 are sent to TeamController.SetCopySceneInfo before limits are built and before a
    /// team is created.
    /// </summary>
    private NumberItem _curNumberItem = null;
    /// <summary>
    /// Written by the Show overloads before the UI opens so OnEnable and the centering callbacks
    /// can preselect; reset to -1 and TUEGT_ALL once the entry grid has been built.
    /// </summary>
    private static int _defaltSelectSubItem = -1;
    private static TeamUniteEntryGroupType _defaltSelectGroupType;

    /// <summary>
    /// Only the first time the newbee check is switched on does it open the role-number settings
    /// with Show(true).
    /// </summary>
    private bool firstCheckNewbee = true;

    void Awake()
    {
        // Both locks start hidden; only the adventure path in OnEnable shows them.
        CopySceneLock.SetActive(false);
        CSLvLock.SetActive(false);
        Ins = this;
        TeanBattleLable.text = string.Empty; ;
        BATTLE_TIMES_MAX = GlobeVar._GameConfig.m_BattleTimes;
    }

    void OnDestroy()
    {
        TabCopyScene = null;
        Ins = null;
    }

    public void OnClickSelectTenBattle()
    {
        _isSelectTenBattle = !_isSelectTenBattle;
        TenBattleSelectFlag.SetActive(_isSelectTenBattle);
    }

    void Start()
    {
        m_CenterOnChild.onCenter = OnCentreCallBack;
        m_CenterOnChild2.onCenter = OnCentreCallBack2;
    }

    void OnEnable()
    {
        // Both grids are cleaned so each enable rebuilds them from the static selection fields.
        CurItem.Select = true;
        Utils.CleanGrid(GridCopySceneRoot.gameObject);
        Utils.CleanGrid(GridCSLvRoot.gameObject);
        switch (_defaltSelectGroupType)
        {
            // Any group type other than adventure builds the full, scrollable group list; recenter
            // on start is off because CreateCopyScene centers its default item itself after
            // Reposition.
            default:
                {
                    CenterOnCSLv.recenterOnStart = false;
                    CenterOnCopyScene.recenterOnStart = false;
                    CenterOnCopyScene.onCenter = OnCentreCopySceneCallBack;
                    CenterOnCSLv.onCenter = OnCentreCopySceneLvCallBack;
                    CreateCopyScene();
                }
                break;
            // Adventure shows one fixed group item and one entry item, named from the group table
            // and TabCopyScene, and shows both locks. Without a TabCopyScene it returns early,
            // skipping the newbee setup below.
            case TeamUniteEntryGroupType.TUEGT_ADVENTURE:
                {
                    CenterOnCSLv.recenterOnStart = true;
                    CenterOnCopyScene.recenterOnStart = true;
                    if (null == TabCopyScene) return;
                    NumberItem curItem = CreateCopySceneItem();
                    if (null != curItem)
                    {
                        Tab_TeamUniteEntryGroup group = TableManager.GetTeamUniteEntryGroupByID((int)_defaltSelectGroupType, 0);
                        if (null != group)
                        {
                            curItem.NumLable.text = group.GroupName;
                        }
                    }
                    NumberItem curItem2 = CreateCopySceneLvItem();
                    if (null != curItem2)
                    {
                        curItem2.NumLable.text = TabCopyScene.UnitEntryCopySceneName;
                    }
                    CopySceneLock.SetActive(true);
                    CSLvLock.SetActive(true);
                    // Reset before the second switch, so on the adventure path the newbee nodes
                    // are hidden there; CreateCopySceneLvLimit may still show newbeeRoot by team
                    // type.
                    _defaltSelectGroupType = TeamUniteEntryGroupType.TUEGT_ALL;
                    CreateCopySceneLvLimit();
                }
                break;
        }

        // On the default path CreateCopyScene has already set this field to the centered group's
        // id. For example, Show(TUEGT_AwakenMatCS0) with that group visible keeps that value here,
        // and newbeeRoot shows when the config enables newbee. The check itself always starts
        // unchecked.
        switch (_defaltSelectGroupType)
        {
            case TeamUniteEntryGroupType.TUEGT_AwakenMatCS0:
            case TeamUniteEntryGroupType.TUEGT_AwakenMatCS1:
            case TeamUniteEntryGroupType.TUEGT_AwakenMatCS2:
            case TeamUniteEntryGroupType.TUEGT_AwakenMatCS3:
            case TeamUniteEntryGroupType.TUEGT_SOULSTAR_ACTTAK:
            case TeamUniteEntryGroupType.TUEGT_SOULSTAR_DEFENSE:
                {
                    if (GlobeVar._GameConfig.IsOpenNewbee)
                    {
                        newbeeRoot.gameObject.SetActive(true);
                        newbeeCheck.gameObject.SetActive(false);
                        roleNumTips.gameObject.SetActive(false);
                    }
                    else
                    {
                        newbeeRoot.gameObject.SetActive(false);
                        newbeeCheck.gameObject.SetActive(false);
                        roleNumTips.gameObject.SetActive(false);
                    }
                }
                break;
            
            default:
                {
                    newbeeRoot.gameObject.SetActive(false);
                    newbeeCheck.gameObject.SetActive(false);
                    roleNumTips.gameObject.SetActive(false);
                }
                break;
        }

        // RefreshNewbee sets roleNumSet again from activeInHierarchy, which also counts whether
        // newbeeRoot is visible.
        roleNumSet.SetActive(newbeeCheck.gameObject.activeSelf);
        RefreshNewbee();
    }

    /// <summary>
    /// Refreshes the role-split text. The setter and tip are shown only while the newbee check is
    /// visible in the hierarchy, and the create button switches between two dictionary strings by
    /// the same test.
    /// </summary>
    private void RefreshNewbee()
    {
        RefreshRoleNumTips();

        roleNumSet.SetActive(newbeeCheck.gameObject.activeInHierarchy);
        roleNumTips.gameObject.SetActive(newbeeCheck.activeInHierarchy);
        createBtnLb.text = StrDictionary.GetDicByID(newbeeCheck.gameObject.activeInHierarchy ? 12868 : 6140);
    }

    /// <summary>
    /// Does nothing without TabCopyScene or its rule. With changeLvFlag false the level grids, and
    /// so the chosen numbers, are kept; OnCentreCopySceneLvCallBack passes false when the new rule
    /// has the same range.
    /// </summary>
    public void CreateCopySceneLvLimit(bool changeLvFlag = true)
    {
        if (null == TabCopyScene) return;
        _tab = TableManager.GetCopySceneRuleByID(TabCopyScene.TeamCopySceneRule, 0);
        if (null == _tab) return;

        if (null != _curNumberItem && null != _curNumberItem.TabCopyScene && null != _curNumberItem.TeamUniteEntry)
        {
            TeamController.SetCopySceneInfo(_curNumberItem.TabCopyScene.Id, new List<int> { _curNumberItem.TeamUniteEntry.Param0 });
        }

        if (changeLvFlag)
        {
            // Both grids span MinLevel..MaxLevel; the left centers on MinLevel and the right on
            // MaxLevel, so a 30..60 rule preselects the whole range 30 to 60.
            CreateNums(_tab.MinLevel, _tab.MaxLevel, Grid1Root, mapObj, _tab.MinLevel, m_CenterOnChild);
            CreateNums(_tab.MinLevel, _tab.MaxLevel, Grid2Root, mapObj2, _tab.MaxLevel, m_CenterOnChild2);
        }

        // Defaults before the type switches: friend limits shown, guild limits and newbee root
        // hidden.
        TenBattleSelectFlag.SetActive(_isSelectTenBattle);
        m_FriendNode.SetActive(true);
        m_GuildNode.SetActive(false);
        newbeeRoot.SetActive(false);
        // Only soul-star and awaken-material teams can show ten-battle, each behind its own config
        // switch, and newbee. The label cost is BATTLE_TIMES_MAX times Stamina, for example 10 × 6
        // = 60.
        switch ((ProtobufPacket.TEAM_TYPE)_tab.TeamType)
        {
            case ProtobufPacket.TEAM_TYPE.TEAM_TYPE_SOULSTAR_DEFENSE:
            case ProtobufPacket.TEAM_TYPE.TEAM_TYPE_SOULSTAR_ATTACK:
                TenBattleNode.SetActive(GlobeVar._GameConfig.m_bIsSoulStarCopySceneTeam10BattleOpen);
                TeanBattleLable.text = StrDictionary.GetClientDictionaryString("#{7169}", BATTLE_TIMES_MAX * _tab.Stamina);
                newbeeRoot.SetActive(GlobeVar._GameConfig.IsOpenNewbee);
                break;
            case ProtobufPacket.TEAM_TYPE.TEAM_TYPE_AwakenMatCS0:
            case ProtobufPacket.TEAM_TYPE.TEAM_TYPE_AwakenMatCS1:
            case ProtobufPacket.TEAM_TYPE.TEAM_TYPE_AwakenMatCS2:
            case ProtobufPacket.TEAM_TYPE.TEAM_TYPE_AwakenMatCS3:
                TenBattleNode.SetActive(GlobeVar._GameConfig.m_bOpenAwakenMatCopyTeam10Battle);
                TeanBattleLable.text = StrDictionary.GetClientDictionaryString("#{7169}", BATTLE_TIMES_MAX * _tab.Stamina);
                newbeeRoot.SetActive(GlobeVar._GameConfig.IsOpenNewbee);
                break;
            default:
                {
                    TenBattleNode.SetActive(false);
                }
                break;
        }


        // Monster-fish teams swap the friend node for the guild node and select GuildCurItem;
        // every other type selects LimitTypeAllItem. HandleClick ignores an item that is already
        // current.
        switch ((TEAM_TYPE)_tab.TeamType)
        {
            case TEAM_TYPE.TEAM_TYPE_MONSTERFISH:
                //公会钓鱼
                {
                        m_FriendNode.SetActive(false);
                        m_GuildNode.SetActive(true);
                        TenBattleNode.SetActive(false);
                        HandleClick(GuildCurItem);
                }
                break;
            
            default:
                {
                        m_FriendNode.SetActive(true);
                        m_GuildNode.SetActive(false);
                        HandleClick(LimitTypeAllItem);
                }
                break;
        }

        // Run again because newbeeRoot may have changed above.
        RefreshNewbee();
    }

    /// <summary>
    /// Keeps min ≤ max. When the left number is centered above the right one, the right grid is
    /// recentered onto the same number, e.g. left 45 and right 40 moves the right to 45. The right
    /// callback then sees 45 not below 45 and stops.
    /// </summary>
    public void OnCentreCallBack(GameObject obj)
    {
        if (null == obj) return;
        NumberItem numberItem = obj.GetComponent<NumberItem>();
        if (null == numberItem) return;
        int right = GetChooseNumber(m_CenterOnChild2);

        if (numberItem.Num > right && null != _tab)
        {
            int index = numberItem.Num;

            if (numberItem.Num + 1 < right && mapObj2.ContainsKey(index + 1))
            {
                index += 1;
            }

            if (!(
               mapObj2.ContainsKey(index) && null != mapObj2[index]
               ))
                return;
            m_CenterOnChild2.CenterOn(mapObj2[index].transform);
        }
    }

    /// <summary>
    /// Mirror of OnCentreCallBack: when the right number is centered below the left one, the left
    /// grid is recentered onto an item from mapObj.
    /// </summary>
    public void OnCentreCallBack2(GameObject obj)
    {
        if (null == obj) return;
        NumberItem numberItem = obj.GetComponent<NumberItem>();
        if (null == numberItem) return;
        int left = GetChooseNumber(m_CenterOnChild);

        if (numberItem.Num < left && null != _tab)
        {
            int index = numberItem.Num;

            if (numberItem.Num - 1 < left && mapObj2.ContainsKey(index - 1))
            {
                index -= 1;
            }

            if (!(
            mapObj.ContainsKey(index) && null != mapObj[index]
            ))
                return;
            m_CenterOnChild.CenterOn(mapObj[index].transform);
        }
    }

    /// <summary>
    /// Instantiates one ItemRes per value from begin to end inclusive, named by the number. Only
    /// items with a NumberItem are labelled, mapped and activated. If begin &gt; end nothing is
    /// made and no centering happens.
    /// </summary>
    void CreateNums(int begin, int end, UIGrid grid, Dictionary<int, GameObject> map, int center, UICenterOnChild centerOnChild)
    {
        if (null == map || null == grid) return;
        Transform centerObj = null;

        Utils.CleanGrid(grid.gameObject);
        Transform parent = grid.transform;
        if (null == parent)
            return;
        for (int i = begin; i <= end; i++)
        {
            GameObject item = AssetManager.InstantiateObjToParent(ItemRes, parent, i.ToString());
            if (null == item)
                continue;
            NumberItem numberItem = item.GetComponent<NumberItem>();
            if (null != numberItem)
            {
                if (i == center)
                    centerObj = item.transform;
                numberItem.Num = i;
                numberItem.NumLable.text = i.ToString();
                map[i] = item;
                item.SetActive(true);
            }
        }
        grid.Reposition();

        // The item equal to center is centered one frame later by the coroutine; it is null if
        // that value was not created.
        StartCoroutine(CenterOn(centerObj, centerOnChild));
    }

    /// <summary>
    /// Skips a null item or centerer, then defers the centering through the coroutine.
    /// </summary>
    private void CenterOn(NumberItem item, UICenterOnChild centerOnChild)
    {
        if (null != item && null != centerOnChild)
        {
            StartCoroutine(CenterOn(item.transform, centerOnChild));
        }
    }

    /// <summary>
    /// Waits one frame, after Reposition, before centering. The onCenter callbacks this fires
    /// therefore run after the calling method has returned.
    /// </summary>
    IEnumerator CenterOn(Transform centerObj, UICenterOnChild centerOnChild)
    {
        yield return null;
        if (null != centerObj && null != centerOnChild)
        {
            centerOnChild.CenterOn(centerObj);
        }
    }

    /// <summary>
    /// Moves the selection mark so just the chosen limit item shows its icon. A null item, the
    /// current item, or no current item leaves things unchanged.
    /// </summary>
    public void HandleClick(TeamUniteEntryCreateTeamLimitTypeItem item)
    {
        if (null == item || item == CurItem) return;

        if (null == CurItem) return;

        CurItem.Select = false;
        CurItem = item;
        CurItem.Select = true;
    }

    public void OnClickCreateTeam()
    {
        // Blocked with notice 7009 while the main player is in a relax animation.
        if (null != ObjManager.MainPlayer
           && ObjManager.MainPlayer.IsInRelaxAnim())
        {
            Utils.CenterNotice(7009, false);
            return;
        }

        if (null == CurItem) return;

        if (TeamHandler.IsNeedCheckCanBattleTeam(TabCopyScene.Id) && !SoulStarCopyScene.IsCanBattleTeam())
            return;

        int minNum = GetChooseNumber(m_CenterOnChild);
        int maxNum = GetChooseNumber(m_CenterOnChild2);

        // An uncentered grid gives -1, so an unset maximum also stops here.
        if (minNum > maxNum) return;

        int battleTiems = 1;
        if (_isSelectTenBattle)
        {
            battleTiems = BATTLE_TIMES_MAX;
        }

        if (null != _curNumberItem && null != _curNumberItem.TabCopyScene && null != _curNumberItem.TeamUniteEntry)
        {
            TeamController.SetCopySceneInfo(_curNumberItem.TabCopyScene.Id, new List<int> { _curNumberItem.TeamUniteEntry.Param0 });
        }

        // The role counts are taken before Clear, so this request carries them and the next team
        // starts without them.
        var roleNums = TeamRoleNumSettings.roleNums;
        TeamRoleNumSettings.Clear();
        TeamHandler.ReqEnterAutoTeam(TabCopyScene.Id, Games.GlobeDefine.TEAMIDENTITY.LEADER, CurItem.LimitType, minNum, maxNum, battleTiems, roleNums, newbeeCheck.gameObject.activeInHierarchy);

        // The panel closes once the request is sent.
        OnClose();

    }

    /// <summary>
    /// Returns the Num of the centered item, or -1 when nothing is centered or it has no
    /// NumberItem.
    /// </summary>
    public int GetChooseNumber(UICenterOnChild center)
    {
        if (null == center || null == center.centeredObject)
            return -1;
        NumberItem item = center.centeredObject.GetComponent<NumberItem>();

        if (null == item)
            return -1;
        return item.Num;
    }

    public void OnClose()
    {
        UIManager.CloseUI(UIInfo.TeamUniteEntryCreatTeamRoot);
    }

    /// <summary>
    /// Stores the type and table row. It opens the panel only when the row is non-null and, for
    /// copy scenes that need the battle-team check, SoulStarCopyScene.IsCanBattleTeam passes.
    /// _defaltSelectSubItem is left as it is.
    /// </summary>
    public static void Show(Tab_CopyScene tab, TeamUniteEntryGroupType type)
    {
        _defaltSelectGroupType = type;
        TabCopyScene = tab;
        if (null == TabCopyScene) return;
        if (TeamHandler.IsNeedCheckCanBattleTeam(TabCopyScene.Id))
        {
            if (SoulStarCopyScene.IsCanBattleTeam())
            {
                UIManager.ShowUI(UIInfo.TeamUniteEntryCreatTeamRoot);
            }
        }
        else
        {
            UIManager.ShowUI(UIInfo.TeamUniteEntryCreatTeamRoot);
        }
    }

	 public static void ShowAskWhenHadTeam(int type, int subItem = -1)
    {
        ShowAskWhenHadTeam((TeamUniteEntryGroupType)type, subItem);
    }

	 /// <summary>
	 /// When already in a team, it asks to leave instead of opening the panel. Message 9046 is used
	 /// in a BattleScene and 8875 elsewhere; on OK the team is left, and in the battle-scene case
	 /// the unite-entry tab is set and the player enters LuoYang.
	 /// </summary>
	 public static void ShowAskWhenHadTeam(TeamUniteEntryGroupType type = TeamUniteEntryGroupType.TUEGT_ALL, int subItem = -1)
    {
        if (TeamHandler.IsHaveTeam())
        {
            int stringId = (null != GameManager.CurScene && GameManager.CurScene is BattleScene) ? 9046 : 8875;

            var tip = StrDictionary.GetDicByID(stringId);
            MessageBoxController.OpenOKCancel(tip, string.Empty, delegate()
            {
                TeamHandler.ReqLeaveTeam();
                if (stringId == 9046)
                {
                    TeamWholeRoot.SetDefaltTabName2UniteEntry();
                    GameManager.EnterLuoYang();
                }
            });
        }
        else
        {
            Show(type, subItem);
        }
    }

    /// <summary>
    /// Stores type and sub item and opens the panel unconditionally; TabCopyScene keeps whatever
    /// value it had.
    /// </summary>
    public static void Show(TeamUniteEntryGroupType type = TeamUniteEntryGroupType.TUEGT_ALL, int subItem = -1)
    {
        _defaltSelectGroupType = type;
        _defaltSelectSubItem = subItem;
        UIManager.ShowUI(UIInfo.TeamUniteEntryCreatTeamRoot);
    }

    /// <summary>
    /// 生成大活动选项
    /// </summary>
    private NumberItem CreateCopySceneItem()
    {
        GameObject curItem = AssetManager.InstantiateObjToParent(ItemRes, GridCopySceneRoot.transform);
        if (null != curItem)
        {
            curItem.SetActive(true);
            return curItem.GetComponent<NumberItem>();
        }
        return null;
    }


    /// <summary>
    /// Makes one group item per group in the SortedList, in ascending id order. Ids 0, 3 and 4 and
    /// groups CanShow rejects are skipped. The item matching _defaltSelectGroupType is centered,
    /// otherwise the first one.
    /// </summary>
    private void CreateCopyScene()
    {
        if (null == GameManager.PlayerDataPool ||
            null == GameManager.PlayerDataPool.TeamUniteEntryTable)
        {
            return;
        }

        NumberItem firstItem = null;    //第一个可以显示的组
        NumberItem deaultSelectItem = null;//玩家之前打开这里所选中的组

        Utils.CleanGrid(GridCopySceneRoot.gameObject);

        SortedList<int, Tab_TeamUniteEntryGroup> groups = GameManager.PlayerDataPool.TeamUniteEntryTable.TeamUniteEntryGroup;
        if (null == groups) return;
        foreach (var group in groups.Values)
        {
            if (null == group) continue;
            if (group.Id == 0) continue;
            if (group.Id == 3) continue;
            if (group.Id == 4) continue;

            if (!TeamUniteEntryController.CanShow(group)) continue;//是否能显示

            NumberItem curItem = CreateCopySceneItem();
            if (null != curItem)
            {
                //处理默认选中的组
                if (deaultSelectItem == null && (int)_defaltSelectGroupType == group.Id)
                {
                    deaultSelectItem = curItem;
                }

                //处理第一个显示的组
                if (null == firstItem)
                {
                    firstItem = curItem;
                }

                curItem.TeamUniteEntryGroup = group;
                curItem.NumLable.text = group.GroupName;
            }
        }

        if (null != deaultSelectItem)
        {
            firstItem = deaultSelectItem;
        }

        // The field is set to the chosen group's id so OnCentreCopySceneCallBack accepts it. For
        // example, Show(5) with visible groups 1, 2 and 5 centers group 5 and keeps 5.
        if (null != firstItem && null != firstItem.TeamUniteEntryGroup)
        {
            _defaltSelectGroupType = (TeamUniteEntryGroupType)firstItem.TeamUniteEntryGroup.Id;
        }
        GridCopySceneRoot.Reposition();
        CenterOn(firstItem, CenterOnCopyScene);
    }

    private NumberItem CreateCopySceneLvItem()
    {
        GameObject curItem = AssetManager.InstantiateObjToParent(ItemRes, GridCSLvRoot.transform);
        if (null != curItem)
        {
            curItem.SetActive(true);
            return curItem.GetComponent<NumberItem>();
        }

        return null;
    }

    /// <summary>
    /// 生成大活动对应的玩法选项
    /// </summary>
    public void OnCentreCopySceneCallBack(GameObject obj)
    {
        if (null == obj
            || null == GameManager.PlayerDataPool
            || null == GameManager.PlayerDataPool.TeamUniteEntryTable)
            return;
        NumberItem numberItem = obj.GetComponent<NumberItem>();
        if (null == numberItem)
            return;

        Tab_TeamUniteEntryGroup group = numberItem.TeamUniteEntryGroup;
        if (null == group)
            return;

        // Proceeds only for the pending group, or for any group once the pending value is 0.
        if ( group.Id != (int)_defaltSelectGroupType && _defaltSelectGroupType != 0)
            return;

        Utils.CleanGrid(GridCSLvRoot.gameObject);
        NumberItem firstItem = null;

        NumberItem deaultSelectItem = null;

        List<Tab_TeamUniteEntry> teamUniteEntrys = GameManager.PlayerDataPool.TeamUniteEntryTable.GetTeamUniteEntry(group.Id); ;
        if (null != teamUniteEntrys)
        {
            foreach (var teamUniteEntry in teamUniteEntrys)
            {
                NumberItem curItem = CreateCopySceneLvItem();
                if (null != curItem)
                {
                    //处理默认选中的副本
                    if (deaultSelectItem == null && _defaltSelectSubItem == teamUniteEntry.Param0)
                    {
                        deaultSelectItem = curItem;
                    }

                    // Overwritten on every pass, so with no sub item matching Param0 the last
                    // entry is centered.
                    firstItem = curItem;
                    curItem.TeamUniteEntryGroup = group;
                    curItem.TeamUniteEntry = teamUniteEntry;
                }
            }
        }

        // The pending selection is consumed here so it is applied once.
        _defaltSelectSubItem = -1;
        _defaltSelectGroupType = TeamUniteEntryGroupType.TUEGT_ALL;

        if (null != deaultSelectItem)
        {
            firstItem = deaultSelectItem;
        }

        GridCSLvRoot.Reposition();
        CenterOn(firstItem, CenterOnCSLv);
    }

    /// <summary>
    /// Runs when an entry is centered. The same copy scene as before changes nothing; otherwise
    /// TabCopyScene is swapped before the rules are compared.
    /// </summary>
    public void OnCentreCopySceneLvCallBack(GameObject obj)
    {
        if (obj == null)
            return;

        NumberItem numberItem = obj.GetComponent<NumberItem>();
        if (null == numberItem)
            return;

        if (TabCopyScene == numberItem.TabCopyScene)
            return;

        bool changeLvFlag = true;

        _curNumberItem = numberItem;
        Tab_CopyScene oldTabCopyScene = TabCopyScene;
        TabCopyScene = numberItem.TabCopyScene;

        if (null != oldTabCopyScene
            && null != numberItem.TabCopyScene)
        {
            Tab_CopySceneRule oldCSR = TableManager.GetCopySceneRuleByID(oldTabCopyScene.CopySceneRule, 0);
            Tab_CopySceneRule newCSR = TableManager.GetCopySceneRuleByID(numberItem.TabCopyScene.CopySceneRule, 0);
            // After the first run, a missing or identical rule returns without rebuilding, though
            // TabCopyScene has already changed.
            if (
                oldCSR == null ||
                newCSR == null ||
                oldCSR == newCSR
                )
            {
                if (_isInit)
                    return;
            }

            // Same range keeps the level grids: old 20..40 and new 20..40 passes false, while new
            // 30..50 rebuilds them. The first call, before _isInit, always rebuilds.
            if (null != oldCSR
                && null != newCSR
                && _isInit
                && oldCSR.MinLevel == newCSR.MinLevel
                && oldCSR.MaxLevel == newCSR.MaxLevel)
            {
                changeLvFlag = false;
            }
        }

        _isInit = true;
        CreateCopySceneLvLimit(changeLvFlag);
    }

    /// <summary>
    /// Toggles the check; settings open automatically only on the first switch-on, and every click
    /// clears firstCheckNewbee.
    /// </summary>
    public void OnClickCheckNewbee()
    {
        newbeeCheck.gameObject.SetActive(!newbeeCheck.gameObject.activeSelf);
        if (newbeeCheck.gameObject.activeSelf && firstCheckNewbee)
        {
            TeamRoleNumSettings.Show(true);
        }
        firstCheckNewbee = false;
        RefreshNewbee();
    }

    public void OnClickSetRoleNums()
    {
        TeamRoleNumSettings.Show();
    }

    /// <summary>
    /// Shows "(5/0/0)" when fewer than three counts exist, otherwise the first three, e.g. [3,1,1]
    /// gives "(3/1/1)".
    /// </summary>
    public void RefreshRoleNumTips()
    {
        if (TeamRoleNumSettings.roleNums == null || TeamRoleNumSettings.roleNums.Count < 3)
        {
            roleNumTips.text = "(5/0/0)";
        }
        else
        {
            roleNumTips.text = string.Format("({0}/{1}/{2})", TeamRoleNumSettings.roleNums[0], TeamRoleNumSettings.roleNums[1], TeamRoleNumSettings.roleNums[2]);
        }
    }
}

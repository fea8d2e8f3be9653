  /*
   * Drives a team-finding panel that lists activity groups on the left and server-supplied teams
   * on the right. Static Show stores the requested group and sub-item, then opens the UI; Start
   * builds one group item per row that CanShow accepts, clicks the requested one and scrolls
   * toward it. Sub-item clicks go through HandleClick, which requests a filtered team list with
   * SendGetTeamList; the reply arrives through UpdateTeamList or UpdateMyTeam and feeds the
   * ListWrap. The create and auto buttons validate through Check before opening follow-up dialogs,
   * and OnEnable, Update and OnDisable count and report how long the panel stays open.
   */
  using UnityEngine;  
using System.Collections;  
using System.Collections.Generic;  
using Games.LogicObj;  
using Games.Table;  
using Games.GlobeDefine;  
using Games.SceneManager;  
using Games;
using System;
  
public class TeamUniteEntryController : MonoBehaviour  
{  
    // TeamUniteEntryGroup.ShowGroupItem: a group shown at all times
    public enum ShowType
    {
        AlwayShow = 1,
    }

    #region static var  
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it is non-null only while a panel instance exists;
    /// outside code reaches the live panel through it.
    /// </summary>
    public static TeamUniteEntryController Ins;  
    #endregion  
  
    #region public var  
    /// <summary>
    /// Both overloads only record the requested group and sub-item in static fields and open the
    /// UI. The selection itself happens later in Start, which reads and then resets these fields. A
    /// subItem of -1 means no sub-item is requested.
    /// </summary>
    public static void Show(TeamUniteEntryGroupType type = TeamUniteEntryGroupType.TUEGT_ALL, int subItem = -1)  
    {  
        _defaltSelectGroupType = (int)type;  
        _defaltSelectSubItem = subItem;  
        UIManager.ShowUI(UIInfo.TeamUniteEntryRoot);  
    }  

    /// <summary>
    /// Same as the enum overload, for callers that only hold the group Id as an int.
    /// </summary>
    public static void Show(int type, int subItem = -1)  
    {  
        _defaltSelectGroupType = type;  
        _defaltSelectSubItem = subItem;  
        UIManager.ShowUI(UIInfo.TeamUniteEntryRoot);  
    }  
    #endregion  
  
    #region Inspector var  
    public UITable GroupItemRoot;  
    public GameObject BtCreateRoot;  
    public GameObject BtAuto;  
    public TeamUniteEntryGroupItem TeamUniteEntryGroupItemRes;  
    public GameObject m_NoTeamObject;  
    public GameObject PreviewBtn;  
    public ListWrapController ListWrap;  
    public UIScrollView CopySceneScrollView;  
    public UILabel MacthingTip;  
    public GameObject MacthingTipRoot;  
    public UILabel MacthingBtn;  
    #endregion  
  
    #region private var  
    /// <summary>
    /// Forces needTip to false on the first team-list request this instance sends, so the panel's
    /// initial fetch never shows a tip.
    /// </summary>
    bool _isFirstPacket = true;  
    /// <summary>
    /// Currently selected group and sub-item. Every list request, button-visibility update and
    /// create or auto action works from these two fields.
    /// </summary>
    TeamUniteEntryGroupItem _curTeamUniteEntryGroupItem;  
    TeamUniteEntryGroupSubItem _curTeamUniteEntryGroupSubItem;  
    /// <summary>
    /// The first shown group whose Id is not 0. OnClickCreateTeam falls back to it when nothing
    /// usable is selected or the TUEGT_ALL group is selected.
    /// </summary>
    TeamUniteEntryGroupItem _firstCanUseEntryGroupItem;  
    /// <summary>
    /// The most recent team list from the server, indexed directly by UpdateWrapItem.
    /// UpdateTeamList replaces it and UpdateMyTeam patches single entries.
    /// </summary>
    List<ProtobufPacket._TEAMINFO> _infos = new List<ProtobufPacket._TEAMINFO>();  
    /// <summary>
    /// Tutorial request that the next Start consumes once through UpdateTutorialOnShow. Invalid and
    /// -1 mean nothing is pending.
    /// </summary>
    public static TutorialGroup m_TutorialGroupOnShow = TutorialGroup.Invalid;  
    public static int m_TutorialStepOnShow = -1;  
      
    /// <summary>
    /// Pending default selection written by Show. Start restores it to 0 and -1, so a later open
    /// that skips Show starts from these values.
    /// </summary>
    static int _defaltSelectGroupType = 0;  
    static int _defaltSelectSubItem = -1;       
    #endregion  
  

  
    #region private func  
    /// <summary>
    /// Runs before OnEnable and Start. Zeroing the TEAM_LIST cooldown here ensures the cooldown
    /// check in OnEnable is not blocked by an earlier opening of the panel.
    /// </summary>
    private void Awake()  
    {  
        Ins = this;  
        // Starts the wrap list with zero rows; real rows appear only once UpdateTeamList receives
        // data.
        ListWrap.InitList(0, UpdateWrapItem);  
        // While the panel exists, the waiting tip's delete click cancels auto-matching. OnDestroy
        // removes this handler so the static event holds no reference to a destroyed panel.
        WattingTipController.DelClick += TeamHandler.ReqLeaveAutoTeam;  

        if (GameManager.CDManager != null)  
            GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.TEAM_LIST, 0f);  

        // The "no team" placeholder shows until a non-empty list arrives in UpdateTeamList.
        m_NoTeamObject.SetActive(true);  

        // Records an open event with a timestamp and the user's guid, but only when a logged-in
        // user exists. OnDestroy records the matching close event.
        if (LoginData.user != null)  
        {  
            PlatformHelper.RecordEvent(new LitJson.JsonData  
            {  
                ["name"] = "OpenTeamUniteEntryRoot",  
                ["OpenTime"] = Games.Utils.GetTimeStamp(),  
                ["Guid"] = LoginData.user.guid  
            });  
        }  
    }  
  
    void OnDestroy()  
    {  
        WattingTipController.DelClick -= TeamHandler.ReqLeaveAutoTeam;  
        Ins = null;  

        if (LoginData.user != null)  
        {  
            PlatformHelper.RecordEvent(new LitJson.JsonData  
            {  
                ["name"] = "CloseTeamUniteEntryRoot",  
                ["CloseTime"] = Games.Utils.GetTimeStamp(),  
                ["Guid"] = LoginData.user.guid  
            });  
        }  
    }  
  
    #region send packet  
    /// <summary>
    /// Builds and sends the team-list request. CopySceneIds stays null unless the caller narrows
    /// the request to specific copy scenes, which RefreshTeamList does when a single copy scene is
    /// selected.
    /// </summary>
    static public void SendGetTeamList(bool needTip, ProtobufPacket.TEAM_TYPE temType = ProtobufPacket.TEAM_TYPE.TEAM_TYPE_ALL, List<int> CopySceneIds = null)  
    {  
        CG_TEAM_LIST_PAK pak = new CG_TEAM_LIST_PAK();  
        pak.data.needTip = needTip;  
        pak.data.teamType = temType;  
        pak.data.CopySceneIds = CopySceneIds;  
        pak.SendPacket();  
    }  

    /// <summary>
    /// Sent on each OnEnable to ask the server for quest data with the TEAMINFO update type.
    /// </summary>
    private void SendUpdateTeamQuest()  
    {  
        CG_UPDATE_QUEST_PAK p = new CG_UPDATE_QUEST_PAK();  
        p.data.questType = (byte)QuestOptType.ASK_QUEST;  
        p.data.updateType = (byte)QuestUpdateType.TEAMINFO;  
        p.SendPacket();  
    }  
    #endregion  
  
    /// <summary>
    /// Runs after Awake and OnEnable. It rebuilds the group column from the entry table, applies
    /// the default selection from Show, and scrolls toward that selection.
    /// </summary>
    private void Start()  
    {  
        if (GameManager.PlayerDataPool == null)  
            return;  

        bool isFindTheChoose = false;  
        UpdateAdventureJoinCount();  
        // Clears any group rows left in the grid before new ones are instantiated.
        GroupItemRoot.gameObject.CleanGrid();  

        var entryGoups = GameManager.PlayerDataPool.TeamUniteEntryTable.TeamUniteEntryGroup;  
        if (entryGoups == null)  
            return;  
        // finalExistIndex counts the shown groups. finalCanShowIndex counts the groups shown
        // before the default one is found; together they give a scroll fraction.
        int finalCanShowIndex = 0;  
        int finalExistIndex = 0;  
        // Despite its name, this holds the first shown group item, because it is assigned only
        // while still null.
        TeamUniteEntryGroupItem lastEntryGroupItem = null;  
        foreach (var entryGroup in entryGoups.Values)  
        {  
            if (!CanShow(entryGroup))  
                continue;  
            GameObject entryGroupGo = AssetManager.InstantiateObjToParent(TeamUniteEntryGroupItemRes.gameObject, GroupItemRoot.gameObject.transform);  
            if (entryGroupGo == null)  
                continue;  
            TeamUniteEntryGroupItem entryGroupItem = entryGroupGo.GetComponent<TeamUniteEntryGroupItem>();  
            if (entryGroupItem == null)  
                continue;  
            entryGroupItem.Init(entryGroup);  
            if (_firstCanUseEntryGroupItem == null && entryGroup.Id != 0)  
                _firstCanUseEntryGroupItem = entryGroupItem;  
            if (lastEntryGroupItem == null)  
                lastEntryGroupItem = entryGroupItem;  
            // Clicking the default group passes along the requested sub-item. Groups placed after
            // it still add to finalExistIndex but not to finalCanShowIndex.
            if (_defaltSelectGroupType == entryGroup.Id)  
            {  
                isFindTheChoose = true;  
                entryGroupItem.ClickItem(_defaltSelectSubItem);  
            }  
            finalExistIndex++;  
            if (!isFindTheChoose)  
                finalCanShowIndex++;  
        }  
        // When no shown group matches the requested type, the first shown group is clicked with no
        // sub-item, and the scroll fraction becomes 0, which is the top.
        if (!isFindTheChoose && lastEntryGroupItem != null)  
        {  
            finalCanShowIndex = 0;  
            lastEntryGroupItem.ClickItem();  
        }  
        GroupItemRoot.Reposition();  
        CopySceneScrollView.ResetPosition();  

        if (finalExistIndex > 0)  
        {  
            // A requested sub-item adds subItem+1 rows to both counts. For example, with five
            // groups shown and the default group third, the counts are 2 and 5; sub-item 1 turns
            // them into 4 and 7, giving a scroll value of about 0.571.
            if (_defaltSelectSubItem >= 0)  
            {  
                finalCanShowIndex += (_defaltSelectSubItem + 1);  
                finalExistIndex += (_defaltSelectSubItem + 1);  
            }  

            float resultValue = (finalCanShowIndex * 1.0f / finalExistIndex);  
            StartCoroutine(refreshUI(resultValue));  
        }  

        UpdateTutorialOnShow();  

        // Resets the one-shot defaults so they do not affect a later open that skips Show.
        _defaltSelectSubItem = -1;  
        _defaltSelectGroupType = 0;  
        CopySceneScrollView.ResetPosition();  
    }  

    /// <summary>
    /// Waits one frame so the repositioned grid has laid out its bounds, then applies the vertical
    /// drag amount twice, with the last argument false and then true.
    /// </summary>
    IEnumerator refreshUI(float y)  
    {  
        yield return null;  

        // Fractions above 0.85 are snapped to 1, so selections near the end scroll fully to the
        // bottom.
        if (y > 0.85f)  
            y = 1;  

        CopySceneScrollView.SetDragAmount(0, y, false);  
        CopySceneScrollView.SetDragAmount(0, y, true);  
        CopySceneScrollView.InvalidateBounds();  
    }  

    /// <summary>
    /// Decides whether a group row may appear or be used. Start calls it with showTips false to
    /// filter silently; Check passes true so the player sees the reason for a refusal. A group must
    /// have ShowGroupItem equal to AlwayShow and must pass its type-specific gate.
    /// </summary>
    public static bool CanShow(Tab_TeamUniteEntryGroup entryGroup, bool showTips = false)  
    {  
        if (GameManager.PlayerDataPool == null)  
            return false;  

        if (entryGroup == null || entryGroup.ShowGroupItem != (int)ShowType.AlwayShow)  
            return false;  

        // Cases that break out of the switch continue to the shared copy-scene-group check at the
        // end. TUEGT_ASSISTINBATTLE and TUEGT_MonsterFish return from inside the switch and skip
        // that check.
        switch ((TeamUniteEntryGroupType)entryGroup.Id)  
        {  
            case TeamUniteEntryGroupType.TUEGT_SOULSTAR_ACTTAK:  
                {  
                    if (!GlobeVar._GameConfig.m_bIsSoulStarCopySceneTeamBattleOpen || !TutorialManager.IsFunctionUnlock(8))  
                    {  
                        if (showTips)  
                            Games.Utils.CenterNotice(9059, false);  

                        return false;  
                    }  
                }  
                break;  
            case TeamUniteEntryGroupType.TUEGT_SOULSTAR_DEFENSE:  
                {  
                    if (!GlobeVar._GameConfig.m_bIsSoulStarCopySceneTeamBattleOpen || !TutorialManager.IsFunctionUnlock(42))  
                    {  
                        if (showTips)  
                            Games.Utils.CenterNotice(9059, false);  

                        return false;  
                    }  
                }  
                break;  
            case TeamUniteEntryGroupType.TUEGT_ASSISTINBATTLE:  
                {  
                    return true;  
                }  
            case TeamUniteEntryGroupType.TUEGT_MonsterFish:  
                {  
                    // The MonsterFish group is shown only if the scene can be entered and at least
                    // one of its entries has a copy scene that passes CheckCopySceneRule. Null
                    // entries and missing copy scenes are skipped.
                    if (!MonsterFishManager.IsEnterScene(false))  
                        return false;  

                    if (GameManager.PlayerDataPool.TeamUniteEntryTable == null)  
                        return false;  

                    List<Tab_TeamUniteEntry> entrys = GameManager.PlayerDataPool.TeamUniteEntryTable.GetTeamUniteEntry(entryGroup.Id);  

                    if (entrys == null)  
                        return false;  

                    foreach (var entry in entrys)  
                    {  
                        if (entry == null)  
                            continue;  

                        Tab_CopyScene tabCopyScene = TableManager.GetCopySceneByID(entry.CopySceneId, 0);  

                        if (tabCopyScene == null)  
                            continue;  

                        if (Games.Utils.CheckCopySceneRule(tabCopyScene.CopySceneRule, false, false, true))  
                            return true;  
                    }  

                    return false;  
                }  
            #region 循环十二宝藏
            case TeamUniteEntryGroupType.TUEGT_AwakenMatCS0:
            case TeamUniteEntryGroupType.TUEGT_AwakenMatCS1:
	        case TeamUniteEntryGroupType.TUEGT_AwakenMatCS2:
	        case TeamUniteEntryGroupType.TUEGT_AwakenMatCS3:
                // The four AwakenMat cases share one gate: function unlock, config switch, then
                // the open state of the matching copy scene, which is allowed if either IsOpen or
                // IsCostOpen is true.
                if (!TutorialManager.IsFunctionUnlock(7))
                {
                    if (showTips)
                        Games.Utils.CenterNotice(81, false);
                    return false;
                }
                if (!GlobeVar._GameConfig.m_bOpenAwakenMatCopyTeamBattle)
                {
                    if (showTips)
                        Games.Utils.CenterNotice(9059, false);
                    return false;
                }
                if (GameManager.PlayerDataPool.m_AwakenCopyScene == null)
                    return false;
	            // Converts the group Id into a 1-based index counted from TUEGT_AwakenMatCS0. That
	            // group gives 1, and a group whose Id is two above it gives 3.
	            int types = entryGroup.Id-((int)TeamUniteEntryGroupType.TUEGT_AwakenMatCS0) + 1;
                bool isOpen = GameManager.PlayerDataPool.m_AwakenCopyScene.IsOpen(types);
                bool isCostOpen = GameManager.PlayerDataPool.m_AwakenCopyScene.IsCostOpen(types);
                if (!isOpen && !isCostOpen)
                {
                    if (showTips)
                        Games.Utils.CenterNotice(9059, false);
                    return false;
                }
                break;
            #endregion
            case TeamUniteEntryGroupType.TUEGT_SpotDiff:  
                {  
                    if (!TutorialManager.IsFunctionUnlock(89))  
                    {  
                        if (showTips)  
                            Games.Utils.CenterNotice(81, false);  
                        return false;  
                    }  

                    // When the config switch is off, this case returns false without showing a
                    // notice, unlike the other refusals in this case.
                    if (!GlobeVar._GameConfig.m_bIsSpotDiffOpen)  
                        return false;  

                    if (!SpotDiffTools.IsInOpenTime())  
                    {  
                        if (showTips)  
                        {  
                            Games.Utils.CenterNotice(9059, false);  
                        }  

                        return false;  
                    }  
                }  
                break;  
            case TeamUniteEntryGroupType.TUEGT_ADVENTURE:  
                {  
                    if (!TutorialManager.IsFunctionUnlock(39))  
                    {  
                        if (showTips)  
                        {  
                            Games.Utils.CenterNotice(81, false);  
                        }  

                        return false;  
                    }  
                }  
                break;  
            case TeamUniteEntryGroupType.TUEGT_GuilBoss:
		        {  
			        if(!TutorialManager.IsFunctionUnlock(58)||  !GlobeVar._GameConfig.m_bIsGuildOpen)
			        {
                        if (showTips)  
                        {  
                            Games.Utils.CenterNotice(81, false);  
                        }  
				        return false;  
			        }  
		        }  
		        break;
            default:  
                break;  
        }  

        // Groups with no matching copy-scene-group row skip this check. Groups that have one must
        // be able to fight per CommonCopySceneData, which shows its own tip when showTips is true.
        Tab_CopySceneGroup tabCopyScenGroup = TableManager.GetCopySceneGroupByID(entryGroup.CopySceneGroupId, 0);  
        if (tabCopyScenGroup != null)  
        {  
            if (!CommonCopySceneData.IsCopySceneGroupCanFight(tabCopyScenGroup.Id, showTips))  
                return false;  
        }  

        return true;  
    }  
    #endregion  
  
    #region singlecast and multicast  
    /// <summary>
    /// Server reply handler. It stores the list, toggles the empty placeholder and resizes the wrap
    /// list. A null list is treated as zero teams.
    /// </summary>
    public void UpdateTeamList(List<ProtobufPacket._TEAMINFO> infos)  
    {  
        _infos = infos;  
        int infoCount = 0;  
        if (infos != null)  
            infoCount = infos.Count;  

        m_NoTeamObject.SetActive(infoCount <= 0);  
        ListWrap.InitList(infoCount, UpdateWrapItem);  
        ListWrap.UpdateAllItem();  
    }  
  
    /// <summary>
    /// Replaces the cached entry with the same id and redraws the list. An update for a team not in
    /// the current list is ignored, and only the first match is replaced.
    /// </summary>
    public void UpdateMyTeam(ProtobufPacket._TEAMINFO info)  
    {  
        if (info == null || _infos == null)  
            return;  
        for (int i = 0; i < _infos.Count; i++)  
        {  
            ProtobufPacket._TEAMINFO myInfo = _infos[i];  
            if (myInfo == null || myInfo.id != info.id)  
                continue;  
            _infos[i] = info;  
            ListWrap.UpdateAllItem();  
            break;  
        }  
    }  
  
    /// <summary>
    /// Sets the match button label to start or cancel, depending on the matching state. The
    /// matching tip shows only while matching without a team, and is always hidden for the
    /// adventure group.
    /// </summary>
    public void UpdateMacthingInfo()  
    {  
        MacthingBtn.text = StrDictionary.GetDicByID((int)DicID.START_ONESPOT);  
        if (PlayerData.IsMatchingTeam)  
            MacthingBtn.text = StrDictionary.GetDicByID((int)DicID.Cancel_Matching);  
        MacthingTipRoot.SetActive(!TeamHandler.IsHaveTeam() && PlayerData.IsMatchingTeam);  

        if (_curTeamUniteEntryGroupItem != null && _curTeamUniteEntryGroupItem.GroupTab != null &&  
            _curTeamUniteEntryGroupItem.GroupTab.Id == (int)TeamUniteEntryGroupType.TUEGT_ADVENTURE)  
        {  
            MacthingTipRoot.SetActive(false);  
        }  
        MacthingTip.text = TeamHandler.GetCopySceneName();  
        // Refreshes the create and auto buttons, since the auto button's visibility also depends
        // on the matching state.
        UpdateAutoBtn();  
    }  
  #endregion  

  #region Onclick    
    /// <summary>
    /// Moves the group selection. Clicking the already-selected item calls ChangeItemActive instead
    /// of changing Select; otherwise the old item is deselected and the new one selected. The grid
    /// is repositioned afterwards because item sizes may change. It always returns true.
    /// </summary>
    public bool OnTeamUniteEntryGroupItemChange(TeamUniteEntryGroupItem curItem, TeamUniteEntryGroupItem newItem)  
    {  
        if (curItem != null)  
        {  
            if (curItem == newItem)  
            {  
                curItem.ChangeItemActive();  
            }  
            else  
            {  
                curItem.Select = false;  
                if (newItem != null)  
                {  
                    newItem.Select = true;  
                }  
            }  
        }  
        else  
        {  
            if (newItem != null)  
            {  
                newItem.Select = true;  
            }  
        }  
        GroupItemRoot.Reposition();  
        _curTeamUniteEntryGroupItem = newItem;  

        return true;  
    }  
  
    /// <summary>
    /// Entry point for group-item clicks; it compares the click against the stored current group.
    /// </summary>
    public bool HandleClick(TeamUniteEntryGroupItem item)  
    {  
        return OnTeamUniteEntryGroupItemChange(_curTeamUniteEntryGroupItem, item);  
    }  
  
    /// <summary>
    /// Clicking the same sub-item again does nothing; otherwise it deselects the old sub-item and
    /// selects the new one, with either side allowed to be null.
    /// </summary>
    public void OnTeamUniteEntryGroupSubItemChange(TeamUniteEntryGroupSubItem curItem, TeamUniteEntryGroupSubItem newItem)  
    {  
        if (curItem == newItem)  
            return;  
        if (curItem != null)  
        {  
            curItem.Select = false;  
        }  
        if (newItem != null)  
        {  
            newItem.Select = true;  
        }  
    }  
  
    /// <summary>
    /// Stores the new sub-item, requests its team list without a tip, then decides whether the
    /// drop-preview button appears, and finally refreshes the create and auto buttons.
    /// </summary>
    public void HandleClick(TeamUniteEntryGroupSubItem item)  
    {  
        OnTeamUniteEntryGroupSubItemChange(_curTeamUniteEntryGroupSubItem, item);  
        _curTeamUniteEntryGroupSubItem = item;  

        RefreshTeamList(false);  

        //显示礼物预览  
        if (_curTeamUniteEntryGroupSubItem != null && _curTeamUniteEntryGroupSubItem.EntryGroup != null)  
        {  
            // A sub-item with no copy scene stands for its whole group (except TUEGT_ALL). The
            // preview button shows if any copy scene among the entries keyed by the current group
            // item's GroupType has a DropPreviewId other than -1.
            if (_curTeamUniteEntryGroupSubItem.EntryGroup.Id != (int)TeamUniteEntryGroupType.TUEGT_ALL &&  
                _curTeamUniteEntryGroupSubItem.TabCopyScene == null)  
            {  
                bool isShow = false;  
                var copyScenes = GameManager.PlayerDataPool.TeamUniteEntryTable.TeamUniteEntry;  
                if (copyScenes != null && copyScenes.ContainsKey((int)_curTeamUniteEntryGroupItem.GroupType))  
                {  
                    foreach (Tab_TeamUniteEntry entry in copyScenes[(int)_curTeamUniteEntryGroupItem.GroupType])  
                    {  
                        Tab_CopyScene tabCopyScene = TableManager.GetCopySceneByID(entry.CopySceneId, 0);  
                        if (tabCopyScene == null)  
                            continue;  
                        if (tabCopyScene.DropPreviewId != -1)  
                        {  
                            isShow = true;  
                            break;  
                        }  
                    }  
                }  
                PreviewBtn.SetActive(isShow);  

            }  
            else if (_curTeamUniteEntryGroupSubItem.TabCopyScene != null &&  
                _curTeamUniteEntryGroupSubItem.TabCopyScene.DropPreviewId != -1)  
            {  
                PreviewBtn.SetActive(true);  

            }  
            else  
            {  
                PreviewBtn.SetActive(false);  
            }  
        }  
        else  
            PreviewBtn.SetActive(false);  

        UpdateAutoBtn();  
    }  

    /// <summary>
    /// Sets create and auto button visibility from the selected sub-item's group type.
    /// </summary>
    public void UpdateAutoBtn()  
    {  
        if (_curTeamUniteEntryGroupSubItem != null && _curTeamUniteEntryGroupSubItem.EntryGroup != null)  
        {  
            switch ((TeamUniteEntryGroupType)_curTeamUniteEntryGroupSubItem.EntryGroup.Id)  
            {  
                case TeamUniteEntryGroupType.TUEGT_ASSISTINBATTLE: //队伍助战  
                    BtCreateRoot.SetActive(false);  
                    BtAuto.SetActive(false);  
                    break;  
                case TeamUniteEntryGroupType.TUEGT_ADVENTURE:     //离线探险  
                    BtCreateRoot.SetActive(false);  
                    BtAuto.SetActive(true);  
                    break;  
                case TeamUniteEntryGroupType.TUEGT_SpotDiff:     //幻之界限  
                    BtCreateRoot.SetActive(true);  
                    BtAuto.SetActive(true);  
                    break;  
                default:  
                    BtCreateRoot.SetActive(true);  
                    // && binds tighter than ||, so the auto button shows when a concrete copy
                    // scene is selected, or whenever matching is in progress, which lets the
                    // player cancel it.
                    BtAuto.SetActive(_curTeamUniteEntryGroupSubItem != null && _curTeamUniteEntryGroupSubItem.TabCopyScene != null || PlayerData.IsMatchingTeam);  
                        break;  
            }  
        }  
        else  
        {  
            BtCreateRoot.SetActive(false);  
            // With no usable sub-item, only an in-progress match keeps the auto button visible.
            BtAuto.SetActive(false || PlayerData.IsMatchingTeam);  
        }  
    }  

    /// <summary>
    /// Inside a BattleScene, closing needs confirmation; on OK it leaves the team and the battle
    /// scene before closing the panel. Elsewhere the panel closes at once.
    /// </summary>
    public void OnClose()  
    {  
        if (GameManager.CurScene != null && GameManager.CurScene is BattleScene)  
        {  
            MessageBoxController.OpenOKCancel((int)(DicID.BATTLESCENE_TEAMEXIT),  
                -1,  
                delegate
                {  
                    TeamHandler.ReqLeaveTeam();  
                    TeamHandler.TryLeaveBattleScene();  
                    UIManager.CloseUI(UIInfo.TeamUniteEntryRoot);  
                });  
        }  
        else  
        {  
            UIManager.CloseUI(UIInfo.TeamUniteEntryRoot);  
        }  
    }  

    /// <summary>
    /// The manual refresh button is the path that passes needTip true, except on the very first
    /// request.
    /// </summary>
    public void OnClickRefresh()  
    {  
        RefreshTeamList(true);  
    }  

    /// <summary>
    /// Maps the current selection to a team-list request. It needs both a group with a GroupTab and
    /// a sub-item, so calls made before Start has selected anything send nothing.
    /// </summary>
    public void RefreshTeamList(bool needTip)  
    {  
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.TeamUniteEntryTable == null)  
            return;  
        if (_curTeamUniteEntryGroupItem == null || _curTeamUniteEntryGroupItem.GroupTab == null || _curTeamUniteEntryGroupSubItem == null)  
        {  
            return;  
        }  
        if (_isFirstPacket)  
        {  
            needTip = false;  
            _isFirstPacket = false;  
        }  

        // A sub-item without an entry group asks for all teams. TUEGT_ALL and TUEGT_ASSISTINBATTLE
        // have fixed team types; every other group looks up its type from the table and narrows to
        // one copy scene when the sub-item has one.
        if (_curTeamUniteEntryGroupSubItem.EntryGroup == null)  
            SendGetTeamList(needTip, ProtobufPacket.TEAM_TYPE.TEAM_TYPE_ALL);  
        else  
            switch ((TeamUniteEntryGroupType)_curTeamUniteEntryGroupSubItem.EntryGroup.Id)  
            {  
                case TeamUniteEntryGroupType.TUEGT_ALL:  
                    SendGetTeamList(needTip, ProtobufPacket.TEAM_TYPE.TEAM_TYPE_ALL);  
                    break;  
                case TeamUniteEntryGroupType.TUEGT_ASSISTINBATTLE:  
                    SendGetTeamList(needTip, ProtobufPacket.TEAM_TYPE.TEAM_TYPE_TEAM_HELP);  
                    break;  
                default:  
                    ProtobufPacket.TEAM_TYPE teamType = GameManager.PlayerDataPool.TeamUniteEntryTable.GetTeamTypeByGroupId(_curTeamUniteEntryGroupSubItem.EntryGroup.Id);  
                    if (_curTeamUniteEntryGroupSubItem.TabCopyScene == null)  
                        SendGetTeamList(needTip, teamType);  
                    else  
                        SendGetTeamList(needTip, teamType, new List<int>() { _curTeamUniteEntryGroupSubItem.TabCopyScene.Id });  
                    break;  
            }  
    }   
#endregion  

  #region 创建 自动组队，收到自动组队匹配信息之后，自动开始副本等逻辑    
  /// <summary>
  /// Validation shared by the create and auto buttons. It requires a sub-item with a copy scene and
  /// an entry, then checks the group through CanShow with tips, the copy scene's team entry rule,
  /// and its rule row. After that come per-team-type checks and the guild-match range check, whose
  /// result is returned directly.
  /// </summary>
  public bool Check(TeamUniteEntryGroupSubItem item)  
    {  
        if (item == null || item.TabCopyScene == null || item.Entry == null)  
            return false;  

        if (!CanShow(item.EntryGroup, true))  
            return false;  

        Tab_CopyScene tabCopyScene = item.TabCopyScene;  

        if (!TeamHandler.CheckCanEnterTeam(tabCopyScene.TeamCopySceneRule))  
            return false;  

        Tab_CopySceneRule copySceneTableInfo = TableManager.GetCopySceneRuleByID(tabCopyScene.CopySceneRule, 0);  

        if (copySceneTableInfo == null)  
            return false;  

        //特殊副本处理  
        switch ((ProtobufPacket.TEAM_TYPE)copySceneTableInfo.TeamType)  
        {  
            case ProtobufPacket.TEAM_TYPE.TEAM_TYPE_SOULSTAR_ATTACK:  
                {  
                    if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.SoulStarCopyScene == null)  
                        return false;  

                    // A nonzero Param0 requires the previous level to be passed. For example,
                    // Param0 3 checks level 2 of the ACT type. Param0 0 skips the check.
                    if (item.Entry.Param0 != 0 && !GameManager.PlayerDataPool.SoulStarCopyScene.IsLevelPass((int)SoulStarCopyType.ACT, item.Entry.Param0 - 1))  
                    {  
                        Games.Utils.CenterNotice((int)DicID.TEAM_SOULSTARCOPY_BEFORE_NO_PASS, false);  
                        return false;  
                    }  
                }  
                break;  
            case ProtobufPacket.TEAM_TYPE.TEAM_TYPE_SOULSTAR_DEFENSE:  
                {  
                    if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.SoulStarCopyScene == null)  
                        return false;  

                    if (item.Entry.Param0 != 0 && !GameManager.PlayerDataPool.SoulStarCopyScene.IsLevelPass((int)SoulStarCopyType.DEFEND, item.Entry.Param0 - 1))  
                    {  
                        Games.Utils.CenterNotice((int)DicID.TEAM_SOULSTARCOPY_BEFORE_NO_PASS, false);  
                        return false;  
                    }  
                }  
                break;  
            case ProtobufPacket.TEAM_TYPE.TEAM_TYPE_MONSTERFISH:  
                {  
                    if (!MonsterFishManager.IsEnterScene(true))  
                        return false;  
                }  
                break;  
            default:  
                break;  
        }  

        // 帮派排位赛  
        if (copySceneTableInfo.TeamType >= (int)ProtobufPacket.TEAM_TYPE.TEAM_TYPE_GuildMatch_BEGIN && copySceneTableInfo.TeamType <= (int)ProtobufPacket.TEAM_TYPE.TEAM_TYPE_GuildMatch_END)  
        {  
            if (tabCopyScene.CopySceneGroupId == -1)  
                return false;  

            return CommonCopySceneData.IsCopySceneGroupCanFight(tabCopyScene.CopySceneGroupId, true);  
        }  

        return true;  
    }


    /// <summary>  
    /// 手动创建  
    /// </summary>  
    public void OnClickCreateTeam()  
    {  
        // The SPOTDIFF_OPLOCK cooldown blocks creating a team while it is running, and so does the
        // main player's relax animation.
        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.SPOTDIFF_OPLOCK))  
        {  
            Games.Utils.CenterNotice(9347, false);  
            return;  
        }  

        if (Games.LogicObj.ObjManager.MainPlayer != null && Games.LogicObj.ObjManager.MainPlayer.IsInRelaxAnim())  
        {  
            Games.Utils.CenterNotice(7009, false);  
            return;  
        }  

        // When nothing is selected or TUEGT_ALL is selected, the first usable group from Start is
        // used instead. Adventure and ALL groups never create a team here and return silently.
        TeamUniteEntryGroupItem groupItem = _curTeamUniteEntryGroupItem;  
        if (groupItem == null || groupItem.GroupType == TeamUniteEntryGroupType.TUEGT_ALL)  
        {  
            groupItem = _firstCanUseEntryGroupItem;  
        }  
        if (groupItem == null || groupItem.GroupType == TeamUniteEntryGroupType.TUEGT_ADVENTURE  
            || groupItem.GroupType == TeamUniteEntryGroupType.TUEGT_ALL)  
        {  
            return;  
        }  

        // Without a concrete copy scene, the group's GetTheLastCanUseItem is used instead. If that
        // still has no copy scene or entry, the create dialog opens for TUEGT_ALL.
        var groupSubitem = _curTeamUniteEntryGroupSubItem;  
        if (groupSubitem == null || groupSubitem.TabCopyScene == null)  
        {  
            groupSubitem = groupItem.GetTheLastCanUseItem();  
        }  

        if (groupSubitem == null || groupSubitem.TabCopyScene == null)  
        {  
            TeamUniteEntryCreateTeamController.ShowAskWhenHadTeam(TeamUniteEntryGroupType.TUEGT_ALL);  
            return;  
        }  
        if (groupSubitem.Entry == null)  
        {  
            TeamUniteEntryCreateTeamController.ShowAskWhenHadTeam(TeamUniteEntryGroupType.TUEGT_ALL);  
            return;  
        }  

        if (!Check(groupSubitem))  
        {  
            return;  
        }  

        // Passes the entry's group Id and Param0, which Check may already have used as a level.
        TeamUniteEntryCreateTeamController.ShowAskWhenHadTeam(groupSubitem.Entry.TeamUniteEntryGroupId, groupSubitem.Entry.Param0);  
    }  

    /// <summary>  
    /// 自动组队  
    /// </summary>  
    public void OnClickAutoTeam()  
    {  
        // Same lock as create. Pressing the button while matching cancels the match instead, which
        // is why the matching check comes before the relax-animation check.
        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.SPOTDIFF_OPLOCK))  
        {  
            Games.Utils.CenterNotice(9347, false);  
            return;  
        }  
        if (PlayerData.IsMatchingTeam)  
        {  
            TeamHandler.ReqLeaveAutoTeam();  
            return;  
        }  
  
        if (Games.LogicObj.ObjManager.MainPlayer != null && Games.LogicObj.ObjManager.MainPlayer.IsInRelaxAnim())  
        {  
            Games.Utils.CenterNotice(6889, false);  
            return;  
        }  
        if (_curTeamUniteEntryGroupItem == null || _curTeamUniteEntryGroupItem.GroupTab == null)  
        {  
            Games.Utils.CenterNotice(6188, false);  
            return;  
        }  
        var groupSubitem = _curTeamUniteEntryGroupSubItem;  
        // MonsterFish always uses GetTheLastCanUseItem, ignoring the clicked sub-item; other
        // groups use it only when no sub-item is selected.
        if (groupSubitem == null || _curTeamUniteEntryGroupItem.GroupTab.Id == (int)TeamUniteEntryGroupType.TUEGT_MonsterFish)  
        {  
            groupSubitem = _curTeamUniteEntryGroupItem.GetTheLastCanUseItem();  
        }  
        if (groupSubitem == null)  
        {  
            Games.Utils.CenterNotice(6188, false);  
            return;  
        }  
        Tab_CopyScene tabCopyScene = null;  
        // Non-adventure groups need a concrete copy scene that passes Check, and they send Param0
        // along as the single copy-scene parameter.
        if (_curTeamUniteEntryGroupItem.GroupTab.Id != (int)TeamUniteEntryGroupType.TUEGT_ADVENTURE)  
        {  
            if (groupSubitem.TabCopyScene == null || groupSubitem.Entry == null)  
            {  
                Games.Utils.CenterNotice(6189, false);  
                return;  
            }  

            if (!Check(groupSubitem))  
            {  
                return;  
            }  

            tabCopyScene = groupSubitem.TabCopyScene;  
            TeamController.SetCopySceneInfo(tabCopyScene.Id, new List<int>() { groupSubitem.Entry.Param0 });  
        }  
        else  
        {  
            if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.TeamUniteEntryTable == null)  
                return;  
            // Adventure groups pick the first unfiltered entry whose copy scene passes
            // CheckCanEnterTeam with tips off. If none qualifies, the method returns without any
            // notice.
            List<Tab_TeamUniteEntry> entryInfo =  
                GameManager.PlayerDataPool.TeamUniteEntryTable.GetTeamUniteEntryNotFillter(_curTeamUniteEntryGroupItem.GroupTab.Id);  
            if (entryInfo != null)  
            {  
                foreach (var item in entryInfo)  
                {  
                    if (item == null)  
                        continue;  
                    Tab_CopyScene copyScene = TableManager.GetCopySceneByID(item.CopySceneId, 0);  
                    if (copyScene != null && TeamHandler.CheckCanEnterTeam(copyScene.TeamCopySceneRule, false))  
                    {  
                        tabCopyScene = copyScene;  
                        break;  
                    }  
                }  
            }  

            if (tabCopyScene == null)  
                return;  

            TeamController.SetCopySceneInfo(tabCopyScene.Id);  
        }  

        // The copy-scene info is already set on TeamController before this rule check, so a
        // missing rule row returns with that info left in place.
        Tab_CopySceneRule copySceneRule = TableManager.GetCopySceneRuleByID(tabCopyScene.CopySceneRule, 0);  
        if (copySceneRule == null)  
            return;  
        AutoTeamTypeRoot.ShowAskWhenHadTeam(tabCopyScene.Id, tabCopyScene);  
    }  

    /// <summary>  
    /// 掉落预览  
    /// </summary>  
    public void OnClickGiftPreview()  
    {  
        if (_curTeamUniteEntryGroupItem == null)  
        {  
            Games.Utils.CenterNotice(6188, false);  
            return;  
        }  

        // SpotDiff previews the configured copy scene from GameConfig rather than anything tied to
        // the selection.
        if (_curTeamUniteEntryGroupItem.GroupType == TeamUniteEntryGroupType.TUEGT_SpotDiff)  
        {  
            Tab_CopyScene tabCopyScene = TableManager.GetCopySceneByID(GlobeVar._GameConfig.m_nSpotDiffCopySceneId, 0);  
            if (tabCopyScene == null)  
                return;  
            DropPreviewWindow.Show(tabCopyScene.DropPreviewId);  
        }  
        else  
        {  

            if (_curTeamUniteEntryGroupItem.GroupTab == null || _curTeamUniteEntryGroupSubItem == null)  
            {  
                Games.Utils.CenterNotice(6188, false);  
                return;  
            }  

            if (_curTeamUniteEntryGroupSubItem.TabCopyScene != null)  
            {  
                DropPreviewWindow.Show(_curTeamUniteEntryGroupSubItem.TabCopyScene.DropPreviewId);  
            }  
            else  
            {  
                // A group-level sub-item collects one preview entry per copy scene in the group,
                // skipping missing rows, and shows them together. A group with no entries shows
                // nothing.
                var copyScenes = GameManager.PlayerDataPool.TeamUniteEntryTable.TeamUniteEntry;  
                if (copyScenes == null || !copyScenes.ContainsKey((int)_curTeamUniteEntryGroupItem.GroupType))  
                    return;  
                List<DropPreviewList.PreviewInfo> infoList = new List<DropPreviewList.PreviewInfo>();  
                foreach (Tab_TeamUniteEntry entry in copyScenes[(int)_curTeamUniteEntryGroupItem.GroupType])  
                {  
                    Tab_CopyScene tabCopyScene = TableManager.GetCopySceneByID(entry.CopySceneId, 0);  
                    if (tabCopyScene == null)  
                        continue;  
                    DropPreviewList.PreviewInfo copySceneInfo = new DropPreviewList.PreviewInfo();  
                    copySceneInfo.QuickBuild(entry.CopySceneId);  
                    infoList.Add(copySceneInfo);  
                }  

                DropPreviewAllWindow.Show(infoList);  
            }  
        }  
    }  
    #endregion  

    #region tutorial ,队伍界面教程关闭前先提示用户点击自动组队，教程打开状态不发包刷新界面  
    /// <summary>  
    /// 新手教程，自动组队  
    /// </summary>  
    private void UpdateTutorialOnShow()  
    {  
        if (m_TutorialGroupOnShow == TutorialGroup.Invalid &&  
                m_TutorialStepOnShow == -1)  
        {  
            return;  
        }  

        // 显示新手引导  
        if (m_TutorialGroupOnShow == TutorialGroup.TeamUnite &&  
            m_TutorialStepOnShow == 2)  
        {  
            TutorialRoot.ShowTutorial(TutorialGroup.TeamUnite, 2);  
        }  

        m_TutorialGroupOnShow = TutorialGroup.Invalid;  
        m_TutorialStepOnShow = -1;  
    }  

    #endregion  

    #region 组队活动计数  
    /// <summary>
    /// Asks the server for adventure join counts each time Start runs; this method does not read
    /// the reply.
    /// </summary>
    private void UpdateAdventureJoinCount()  
    {  
        CG_ASK_ADVENTURE_JOINCOUNT_PAK pak = new CG_ASK_ADVENTURE_JOINCOUNT_PAK();  
        pak.SendPacket();  
    }  
    #endregion  

    /// <summary>
    /// Wrap-list callback. Rows whose index falls outside the current list are hidden rather than
    /// removed, and rows without a TeamUniteEntryDetailItem stay active but are not filled.
    /// </summary>
    private void UpdateWrapItem(GameObject item, int index)  
    {  
        if (item == null)  
            return;  

        if (_infos == null || index < 0 || _infos.Count <= index)  
        {  
            item.SetActive(false);  
            return;  
        }  
        item.SetActive(true);  
        TeamUniteEntryDetailItem cmp = item.GetComponent<TeamUniteEntryDetailItem>();  
        if (null == cmp)  
        {  
            return;  
        }  
        cmp.Init(_infos[index]);  
    }  

    #region 打开界面时间计数  
    /// <summary>
    /// Timer state. _updateTime accumulates frame time, del counts whole seconds, and isStartTiming
    /// is true only while the panel is enabled.
    /// </summary>
    float _updateTime = 0;  
    int del = 0;  
    bool isStartTiming = false;   

    /// <summary>
    /// OnEnable runs before Start on the first open, so the refresh finds no selection and sends
    /// nothing, yet the one-second TEAM_LIST cooldown is still set. On later enables it refreshes
    /// the current selection, unless it was refreshed within the last second.
    /// </summary>
    void OnEnable()  
    {  
        SendUpdateTeamQuest();  

        if (GameManager.CDManager != null && !GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.TEAM_LIST))  
        {  
            RefreshTeamList(false);  
            GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.TEAM_LIST, 1f);  
        }  

        isStartTiming = true;  
        UpdateMacthingInfo();  
    }  

    void Update()  
    {  
        if (isStartTiming)  
        {  
            _updateTime += Time.deltaTime;  
            // Each time the accumulated frame time reaches a second, del gains one and the
            // remainder above a second is dropped.
            if (_updateTime >= 1.0f)  
            {  
                del += 1;  
                _updateTime = 0f;  
            }  
  
        }  

    }  

    /// <summary>
    /// Reports del converted by GetReportTime under the "Team" event. Neither del nor _updateTime
    /// is reset on enable or disable, so each report counts all seconds since the component was
    /// created.
    /// </summary>
    void OnDisable()  
    {  
        isStartTiming = false;  

        //wgreport  
        Dictionary<string, string> paras = new Dictionary<string, string>();  
        paras.Add("TeamTime", MsdkController.GetReportTime(del));  
        MsdkController.WGReportEvent("Team", paras, true);  
    }  
    #endregion  
}  

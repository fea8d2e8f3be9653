/*
 * Shows a guild panel of shared circle quests, filtered by a selected category. Init gathers the
 * child menu items, starts each with this root and clicks the first one, then binds ListWrap to
 * UpdateItem. A sub-item click stores the category in _curSelectType and calls RefreshShareQuest.
 * That method may ask the server for a fresh list, then rebuilds _shareCircleQuest from the
 * guild's local ShareCircleQuest data using one filter, and resizes the list. UpdateItem only
 * reads the filtered _shareCircleQuest, so a filter must run before the list shows any rows.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Games.Table;
using Games.Logic;
using ProtobufPacket;
using Games;

/// <summary>
/// 群-日常
/// </summary>
public class CircleQuestGuildRoot : MonoBehaviour 
{
    /// <summary>
    /// Set in Start and cleared in OnDestroy, so it is null before this panel starts and after it
    /// is destroyed.
    /// </summary>
    public static CircleQuestGuildRoot Ins = null;

    public ListWrapController ListWrap;
    public UITable MenusTable;
    /// <summary>
    /// The menu item last passed to HandleDailyCircleGuildItem; the parameterless overload redraws
    /// the selection from it.
    /// </summary>
    private DailyCircleGuildItem _CurSelect;
    
    /// <summary>
    /// Filled once from the children by Init and then reused, so later calls to Init do not add
    /// duplicates.
    /// </summary>
    private List<DailyCircleGuildItem> _dailyCircleGuildItems = new List<DailyCircleGuildItem>();
    /// <summary>
    /// The current filtered view; each filter clears and refills it, and UpdateItem indexes into it
    /// by list slot.
    /// </summary>
    private List<_DBShareCircleQuest> _shareCircleQuest = new List<_DBShareCircleQuest>();
    /// <summary>
    /// Defaults to the own-shares category, so rows built before any sub-item click use the MySHARE
    /// display type.
    /// </summary>
    private DailyCircleGuildSubItem.ShareCircleItemType _curSelectType = DailyCircleGuildSubItem.ShareCircleItemType.SCIT_MY_SHARE_Circle;

    /// <summary>
    /// Static, so the throttle is shared by every instance and survives the panel being destroyed;
    /// it starts at 0, so the first refresh sends as long as the timestamp is above 7.
    /// </summary>
    private static long _lastSendPacketTime; //上一次发送包的时间
    public GameObject ShowNumObj;
    public UILabel ShowNumLable;

    public GameObject RedMyObj;
    public GameObject RedGuildObj;

    void Start()
    {
        Ins = this;
    }

    /// <summary>
    /// 初始化界面
    /// </summary>
    public void Init()
    {
        //没有则添加
        if (_dailyCircleGuildItems.Count <= 0)
        {
            // Passing true also collects inactive children, so menus that are hidden at this point
            // still get initialised.
            gameObject.GetComponentsInChildren<DailyCircleGuildItem>(true, _dailyCircleGuildItems);
        }

        bool isFirst = false;
        foreach (DailyCircleGuildItem menu in _dailyCircleGuildItems)
        {
            menu.Init(this);

            //默认,第一个被选中
            if (!isFirst)
            {
                isFirst = true;
                // Only the first item in the collected order is clicked, which gives the panel a
                // default menu selection.
                menu.DoClick();
            }
        }

        //更新群
        if (GameManager.PlayerDataPool == null
            || GameManager.PlayerDataPool.GuildData == null
            || GameManager.PlayerDataPool.GuildData.ShareCircleQuest == null)
        {
            ListWrap.InitList(0, UpdateItem, true);
        }
        else
        {
            // The initial count comes from the filtered list that UpdateItem reads, so every slot
            // maps to an entry.
            ListWrap.InitList(_shareCircleQuest.Count, UpdateItem, true);
        }
    }
    /// <summary>
    /// 更新列表
    /// </summary>
    void UpdateItem(GameObject go, int index)
    {
        if (go == null)
        {
            return;
        }

        if (_shareCircleQuest == null)
        {
            return;
        }

        // The list may ask for slots the current filter no longer covers; these are skipped
        // instead of indexing out of range.
        if (index < 0 || index >= _shareCircleQuest.Count)
        {
            return;
        }

        CircleQuestItem item = go.GetComponent<CircleQuestItem>();
        if (item == null)
        {
            // A pooled row without a CircleQuestItem is hidden instead of left showing stale
            // content.
            go.SetActive(false);
            return;
        }

        CircleQuestItem.OpenshareCircleItemType type = CircleQuestItem.OpenshareCircleItemType.OpenshareCircle_Circle;

        // The five share categories all use the COMMOND display; any category not listed keeps the
        // plain OpenshareCircle_Circle type.
        switch (_curSelectType)
        {
            case DailyCircleGuildSubItem.ShareCircleItemType.SCIT_SHARE_ALL:
            case DailyCircleGuildSubItem.ShareCircleItemType.SCIT_SHARE_0:
            case DailyCircleGuildSubItem.ShareCircleItemType.SCIT_SHARE_1:
            case DailyCircleGuildSubItem.ShareCircleItemType.SCIT_SHARE_2:
            case DailyCircleGuildSubItem.ShareCircleItemType.SCIT_SHARE_3:
            case DailyCircleGuildSubItem.ShareCircleItemType.SCIT_SHARE_4:
                {
                    type = CircleQuestItem.OpenshareCircleItemType.OpenshareCircle_Circle_COMMOND;
                }
                break;
            case DailyCircleGuildSubItem.ShareCircleItemType.SCIT_MY_SHARE_Circle:
                {
                    type = CircleQuestItem.OpenshareCircleItemType.OpenshareCircle_Circle_MySHARE;
                }
                break;
            case DailyCircleGuildSubItem.ShareCircleItemType.SCIT_MY_SHARE_Circle_ACCEPT:
                {
                    type = CircleQuestItem.OpenshareCircleItemType.OpenshareCircle_Circle_MyACCEPT;
                }
                break;
            default:
                break;
        }

        item.Init(_shareCircleQuest[index], type);
    }

    void OnDestroy()
    {
        Ins = null;
    }

    /// <summary>
    /// 刷新共享任务
    /// </summary>
    public void RefreshShareQuest()
    {
        //发包拉取最新分享任务
        long now = Utils.GetTimeStamp();
        // Throttles the request: after a send at 100, a refresh at 107 sends nothing (107 - 100 is
        // not above 7) and one at 108 sends. The unit is whatever Utils.GetTimeStamp returns.
        if (now - _lastSendPacketTime > 7)
        {
            _lastSendPacketTime = now;

            //请求最新的圈子任务
            CG_CIRCLE_QUEST_SELECT_PAK packet = new CG_CIRCLE_QUEST_SELECT_PAK();
            packet.data.op = CircleQuestSelectType.CQST_Get_List;
            packet.SendPacket();
        }

        // Hidden first so that only the two "my" categories below turn the count label back on.
        ShowNumObj.SetActive(false);
        switch (_curSelectType)
        {
            case DailyCircleGuildSubItem.ShareCircleItemType.SCIT_SHARE_ALL:
                {
                    FilterAllCanAccept();
                }
                break;
            case DailyCircleGuildSubItem.ShareCircleItemType.SCIT_SHARE_0:
            case DailyCircleGuildSubItem.ShareCircleItemType.SCIT_SHARE_1:
            case DailyCircleGuildSubItem.ShareCircleItemType.SCIT_SHARE_2:
            case DailyCircleGuildSubItem.ShareCircleItemType.SCIT_SHARE_3:
            case DailyCircleGuildSubItem.ShareCircleItemType.SCIT_SHARE_4:
                {
                    // Passes the category itself; FilterByRate compares its integer value with the
                    // quest's Rare field.
                    FilterByRate(_curSelectType);
                }
                break;
            case DailyCircleGuildSubItem.ShareCircleItemType.SCIT_MY_SHARE_Circle:
                {
                    FilterMyShare();
                   
                    ShowNumObj.SetActive(true);
                    int showNum = 0;
                    // This count comes from the player's own CircleQuest data, not from the
                    // filtered list, so it can differ from the number of rows shown.
                    if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.CircleQuest != null && GameManager.PlayerDataPool.CircleQuest.shareCircleQuests != null)
                    {
                        showNum = GameManager.PlayerDataPool.CircleQuest.shareCircleQuests.Count;
                    }
                    ShowNumLable.text = StrDictionary.GetClientDictionaryString("#{6747}", showNum);
                }
                break;
            case DailyCircleGuildSubItem.ShareCircleItemType.SCIT_MY_SHARE_Circle_ACCEPT:
                {
                    FilterMyAccpet();
                   
                    ShowNumObj.SetActive(true);
                    int showNum = 0;
                    if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.GuildData != null)
                    {
                        showNum = GameManager.PlayerDataPool.GuildData.AcceptShareCircleQuests.Count;
                    }
                    ShowNumLable.text = StrDictionary.GetClientDictionaryString("#{6757}", showNum);
                }
                break;
            default:
                break;
        }

        // The filter runs on the local data at once, without waiting for the reply to the request
        // above; the count is then pushed to the list and the scroll resets to the start.
        ListWrap.UpdateItemCount(_shareCircleQuest.Count, true);
        ListWrap.ResetScroll();
    }

    public void HandleDailyCircleGuildItem(DailyCircleGuildItem item)
    {
        _CurSelect = item;
        HandleDailyCircleGuildItem();
    }

    public void HandleDailyCircleGuildItem()
    {
        if (_CurSelect == null)
        {
            return;
        }

        foreach (DailyCircleGuildItem item in _dailyCircleGuildItems)
        {
            // Only the stored item is marked selected; every other menu is cleared.
            item.Select(item == _CurSelect);
        }
        MenusTable.Reposition();
        // Reposition lays the table out now, and repositionNow asks for another layout pass, so
        // menus whose size changed on selecting are placed correctly.
        MenusTable.repositionNow = true;
    }

    //点击子节点
    public void HandleSubItemClick(DailyCircleGuildSubItem.ShareCircleItemType itemType)
    {
        _curSelectType = itemType;
        RefreshShareQuest();
    }

    /// <summary>
    /// 按照难度进行筛选
    /// </summary>
    public void FilterByRate(DailyCircleGuildSubItem.ShareCircleItemType itemType)
    {
        _shareCircleQuest.Clear();
     
        if (GameManager.PlayerDataPool == null
           || GameManager.PlayerDataPool.GuildData == null
           || GameManager.PlayerDataPool.GuildData.ShareCircleQuest == null)
        {
            return;
        }

        // Keeps quests that someone else shared, that no one has accepted and whose table Rare
        // equals the category, skipping ids missing from the quest table.
        foreach (_DBShareCircleQuest item in GameManager.PlayerDataPool.GuildData.ShareCircleQuest)
        {
            Tab_CircleQuest questConfig = TableManager.GetCircleQuestByID(item.id, 0);

            if (questConfig == null)
            {
                continue;
            }

            //排除自己发布的
            if (item.shareGuid == LoginData.user.guid)
            {
                continue;
            }

            //排除 已经被接的
            if (item.accptGuid != UInt64.MaxValue)
            {
                continue;
            }

            //难度匹配
            if (questConfig.Rare == (int)itemType)
            {
                _shareCircleQuest.Add(item);
            }
        }
    }

    /// <summary>
    /// 过滤 -我自己发布的 全部是 可以移除他的
    /// </summary>
    public void FilterMyShare()
    {
        _shareCircleQuest.Clear();

        if (GameManager.PlayerDataPool == null
            || GameManager.PlayerDataPool.GuildData == null
            || GameManager.PlayerDataPool.GuildData.ShareCircleQuest == null
            || LoginData.user == null)
        {
            return;
        }

        foreach (_DBShareCircleQuest item in GameManager.PlayerDataPool.GuildData.ShareCircleQuest)
        {
            Tab_CircleQuest cfg = TableManager.GetCircleQuestByID(item.id, 0);

            if (cfg == null)
            {
                continue;
            }

            // Accepted or not, every quest the player shared is kept, as long as its id is in the
            // quest table.
            if (item.shareGuid == LoginData.user.guid)
            {
                _shareCircleQuest.Add(item);
            }
        }
    }

    /// <summary>
    /// 过滤 -我自己已经接受到的 全部是 可以移除他的
    /// </summary>
    public void FilterMyAccpet()
    {
        _shareCircleQuest.Clear();

        if (GameManager.PlayerDataPool == null
            || GameManager.PlayerDataPool.GuildData == null
            || GameManager.PlayerDataPool.GuildData.ShareCircleQuest == null
            || LoginData.user == null 
            )
        {
            return;
        }

        foreach (_DBShareCircleQuest item in GameManager.PlayerDataPool.GuildData.ShareCircleQuest)
        {
            Tab_CircleQuest cfg = TableManager.GetCircleQuestByID(item.id, 0);

            if (cfg == null)
            {
                continue;
            }
            
            //是别人分享了 而自己接了
            if (item.shareGuid != LoginData.user.guid && item.accptGuid == LoginData.user.guid)
            {
                //如果接了，此时遍历出所有接受的进行匹配
                bool bFind = false;
                // The guild data's accept flag alone is not enough: a quest is listed only when
                // the player's accepted list holds an entry with the same shareId and a non-null
                // quest.
                foreach (ProtobufPacket._DBPlayerAcceptShareCircleQuest AcceptQuest in GameManager.PlayerDataPool.GuildData.AcceptShareCircleQuests)
                {
                    if (AcceptQuest.quest != null && AcceptQuest.shareId == item.shareId)
                    {
                        bFind = true;
                        break;
                    }
                }

                if (bFind)
                {
                    _shareCircleQuest.Add(item);
                }
            }
        }
    }

    /// <summary>
    /// 过滤- 全部能被接受的
    /// </summary>
    public void FilterAllCanAccept()
    {
        _shareCircleQuest.Clear();

        if (GameManager.PlayerDataPool == null
            || GameManager.PlayerDataPool.GuildData == null
            || GameManager.PlayerDataPool.GuildData.ShareCircleQuest == null
            || LoginData.user == null)
        {
            return;
        }

        foreach (_DBShareCircleQuest item in GameManager.PlayerDataPool.GuildData.ShareCircleQuest)
        {
            Tab_CircleQuest cfg = TableManager.GetCircleQuestByID(item.id, 0);

            if (cfg == null)
            {
                continue;
            }

            //没有被接受的也没有自己发布的
            if (item.shareGuid == LoginData.user.guid || item.accptGuid != UInt64.MaxValue)
            {
                continue;
            }

            //是别人分享了 而没有接
            _shareCircleQuest.Add(item);
        }
    }
}

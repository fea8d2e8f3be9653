/*
 * Drives the social friends panel from GameManager.PlayerDataPool. Friends and recent people are
 * shown through ListWrapController lists whose callbacks bind recycled rows by index into
 * SortedList. Friend requests, group chats and the black list are rebuilt as grids by destroying
 * their children and instantiating one prefab copy per entry. Awake sets Ins and binds the friend
 * list, and each OnEnable runs UpdateAll and refreshes the Supperzzle label. The agree-all and
 * ignore-all buttons change the state of pending requests and send one CG_ADD_FRIEND_PAK carrying
 * a batch of guids. The quick friend-point button sorts get/give availability into a status code
 * that picks which notices to show.
 */
using System;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using UnityEngine;

public class SocialIntercourseFriendsNode : MonoBehaviour
{
    /// <summary>
    /// Tells UpdateFriend who asked for the refresh; only UF_STATE changes behaviour, by skipping
    /// the refresh while the friend list is visible.
    /// </summary>
    public enum UPDATE_FROM
    {
        UF_SYC = 0,
        UF_STATE,
        UF_SYC_AWAKE,
        UF_SYC_FRIEND,
        UF_SYC_FRIEND_POINT,
    };

    public static SocialIntercourseFriendsNode Ins;

    public UIGrid newFriendGrid;
    public UIGrid groupGrid;
    public UIGrid blackListGrid;

    public UILabel chatGroupLimitLabel;

    public ListWrapController MyFriend_RecentlyPeopleItemWrap;
    public ListWrapController RecentlyPeopleGridItemWrap;

    public ListWrapController addFriendGridItemWrap;

    public GameObject m_My_FriendRightsEmptyBG;
    public GameObject m_RecentlyPeopleRightsEmptyBG;
    public GameObject m_GroupRightsEmptyBG;
    public GameObject m_NewFriendRightsEmptyBG;
    public GameObject m_BlackListRightsEmptyBG;

    /// <summary>
    /// Section headers whose counts are set either through UpdateNum(online, total) or directly
    /// through their num label.
    /// </summary>
    public FriendsInfoListItem myFriends;
    public FriendsInfoListItem RecentlyPeople;
    public FriendsInfoListItem Group;
    public FriendsInfoListItem NewFriends;
    public FriendsInfoListItem BlackList;


    public NewFriendItem newFriendItem;
    public GroupItem groupItem;
    public BlackListItem blackListItem;

    public GameObject RedPointRoot;
    public UILabel RedPointLable;
    public GameObject AddFriendWindow;

    public GameObject m_My_FriendRightsQuickGetGiveBtn;
    public UIGrid m_FunctionBtnGrid;

    public UILabel SupperzzleNumLable;

    /// <summary>
    /// Awake runs before OnEnable, so InitFriends binds the row callback before UpdateAll first
    /// calls UpdateItemCount on the same list.
    /// </summary>
    void Awake()
    {
        Ins = this;
        InitFriends();
    }

    void OnDestroy()
    {
        Ins = null;
    }

    /// <summary>
    /// Also calls InitRecentlyPeople, so the recent-people list is re-initialised on every full
    /// update instead of only recounted.
    /// </summary>
    public void UpdateAll(UPDATE_FROM uf)
    {
        UpdateFriend(uf);       
        InitRecentlyPeople();
        UpdateNewFriend();
        UpdateGroup();
        UpdateBlackList();
    }

    /// <summary>
    /// Called by the wrap list for each visible row. Indexes outside the current SortedList are
    /// ignored; for example, index 5 is skipped when the list holds 5 entries.
    /// </summary>
    void OnUpdateFriendItem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }
        if (index < 0 || index >= GameManager.PlayerDataPool.Friends.SortedList.Count)
        {
            return;
        }
        MyFriend_RecentlyPeopleItem myFriendItem = item.GetComponent<MyFriend_RecentlyPeopleItem>();
        if (myFriendItem == null)
        {
            return;
        }
        myFriendItem.Init(GameManager.PlayerDataPool.Friends.SortedList[index], this, SocialController.RELATION_TYPE.RELATION_TYPE_FRIEND);
    }

    /// <summary>
    /// With no friend data, the list is still initialised at count 0 so the callback is registered.
    /// </summary>
    void InitFriends()
    {
        if (MyFriend_RecentlyPeopleItemWrap != null && GameManager.PlayerDataPool != null)
        {
            if (GameManager.PlayerDataPool.Friends == null)
            {
                MyFriend_RecentlyPeopleItemWrap.InitList(0, OnUpdateFriendItem);
                return;
            }
            MyFriend_RecentlyPeopleItemWrap.InitList(GameManager.PlayerDataPool.Friends.SortedList.Count, OnUpdateFriendItem);
        }
    }

    /// <summary>
    /// Friends must be non-null before GetQuickGetGiveFriendPointStatus runs, because it iterates
    /// Friends.SortedList. The status-based hide of the quick button below lasts only when the
    /// method returns early. Otherwise the button's visibility is set again from the friend count.
    /// </summary>
    public void UpdateFriend(UPDATE_FROM uf)
    {
        if (MyFriend_RecentlyPeopleItemWrap != null && GameManager.PlayerDataPool != null)
        {
            if (GameManager.PlayerDataPool.Friends == null)
            {
                MyFriend_RecentlyPeopleItemWrap.UpdateItemCount(0);
                return;
            }
            int status = GetQuickGetGiveFriendPointStatus();
            if (status == 3 || status == -1)
            {
                m_My_FriendRightsQuickGetGiveBtn.SetActive(false);
            }

            switch (uf)
            {
                case UPDATE_FROM.UF_SYC:
                    break;
                case UPDATE_FROM.UF_STATE:
                    // Returns before the count, empty background, header and function-button grid
                    // are refreshed.
                    if (MyFriend_RecentlyPeopleItemWrap.gameObject.activeInHierarchy)
                    {
                        return;
                    }
                    break;
                case UPDATE_FROM.UF_SYC_AWAKE:
                    break;
                case UPDATE_FROM.UF_SYC_FRIEND:
                case UPDATE_FROM.UF_SYC_FRIEND_POINT:
                    break;
                default:
                    break;
            }
            // UpdateItemCount resizes the list first, then UpdateAllItem re-runs
            // OnUpdateFriendItem on the visible rows so they show current data.
            MyFriend_RecentlyPeopleItemWrap.UpdateItemCount(GameManager.PlayerDataPool.Friends.SortedList.Count);
            MyFriend_RecentlyPeopleItemWrap.UpdateAllItem();
            m_My_FriendRightsEmptyBG.SetActive(GameManager.PlayerDataPool.Friends.SortedList.Count <= 0);
            m_My_FriendRightsQuickGetGiveBtn.SetActive(GameManager.PlayerDataPool.Friends.SortedList.Count > 0);
            myFriends.UpdateNum(GameManager.PlayerDataPool.Friends.GetOnLinePlayerCount(), GameManager.PlayerDataPool.Friends.GetRelationNum());
        }
        // Runs even when the wrap list or PlayerDataPool is null, but not after either early
        // return above.
        m_FunctionBtnGrid.Reposition();
    }

    void OnUpdateRecentlyPeopleItem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }
        if (index < 0 || index >= GameManager.PlayerDataPool.RecentlyPeople.SortedList.Count)
        {
            return;
        }
        MyFriend_RecentlyPeopleItem myFriendItem = item.GetComponent<MyFriend_RecentlyPeopleItem>();
        if (myFriendItem == null)
        {
            return;
        }
        // Recent-people rows are also initialised with RELATION_TYPE_FRIEND.
        myFriendItem.Init(GameManager.PlayerDataPool.RecentlyPeople.SortedList[index], this, SocialController.RELATION_TYPE.RELATION_TYPE_FRIEND);
    }

    /// <summary>
    /// InitList already sets the item count, so UpdateRecentlyPeople is called with isInit true and
    /// only refreshes the empty background and header counts.
    /// </summary>
    void InitRecentlyPeople()
    {
        if (RecentlyPeopleGridItemWrap != null && GameManager.PlayerDataPool != null)
        {
            if (GameManager.PlayerDataPool.RecentlyPeople == null)
            {
                RecentlyPeopleGridItemWrap.InitList(0, OnUpdateRecentlyPeopleItem);
                return;
            }
            RecentlyPeopleGridItemWrap.InitList(GameManager.PlayerDataPool.RecentlyPeople.SortedList.Count, OnUpdateRecentlyPeopleItem);
        }
        UpdateRecentlyPeople(true);
    }

    /// <summary>
    /// When isInit is false, the list is resized and every visible row is rebound before the
    /// background and header are updated.
    /// </summary>
    public void UpdateRecentlyPeople(bool isInit = false)
    {
        if (RecentlyPeopleGridItemWrap != null && GameManager.PlayerDataPool != null)
        {
            if (GameManager.PlayerDataPool.RecentlyPeople == null)
            {
                RecentlyPeopleGridItemWrap.UpdateItemCount(0);
                return;
            }
            if (!isInit)
            {
                RecentlyPeopleGridItemWrap.UpdateItemCount(GameManager.PlayerDataPool.RecentlyPeople.SortedList.Count);
                RecentlyPeopleGridItemWrap.UpdateAllItem();
            }
            m_RecentlyPeopleRightsEmptyBG.SetActive(GameManager.PlayerDataPool.RecentlyPeople.SortedList.Count <= 0);
            RecentlyPeople.UpdateNum(GameManager.PlayerDataPool.RecentlyPeople.GetOnLinePlayerCount(), GameManager.PlayerDataPool.RecentlyPeople.GetRelationNum());
        }
    }

    /// <summary>
    /// Runs every time the panel becomes active, so each section reflects the current data pool.
    /// </summary>
    private void OnEnable()
    {
        UpdateAll(UPDATE_FROM.UF_SYC_AWAKE);
        UpdateSupperzzle();
    }

    /// <summary>
    /// Runs once, after the first OnEnable.
    /// </summary>
    private void Start()
    {
        SetSocialLimitUIShow();
        ReqPlatformFriends();
    }

    /// <summary>
    /// The empty background is driven by the full request count, including invalid requests, even
    /// though only valid ones get an item. The header count is written inside the loop, so it
    /// changes only when at least one item is created. The header count is visible only while
    /// RedPointRoot is hidden.
    /// </summary>
    public void UpdateNewFriend()
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.AddFriendReqList == null)
        {
            return;
        }
        if (newFriendGrid != null)
        {
            Games.Utils.CleanGrid(newFriendGrid.gameObject);
            m_NewFriendRightsEmptyBG.SetActive(GameManager.PlayerDataPool.AddFriendReqList.addFriendReqList.Count <= 0);
            foreach (var request in GameManager.PlayerDataPool.AddFriendReqList.addFriendReqList)
            {
                if (!request.IsValid())
                {
                    continue;
                }
                GameObject obj = AssetManager.InstantiateObjToParent(newFriendItem.gameObject, newFriendGrid.gameObject.transform);
                if (obj == null)
                {
                    continue;
                }
                NewFriendItem requestItem = obj.GetComponent<NewFriendItem>();
                if (requestItem == null)
                {
                    continue;
                }
                NewFriends.num.text = GameManager.PlayerDataPool.AddFriendReqList.addFriendReqList.Count.ToString();
                NewFriends.num.gameObject.SetActive(!RedPointRoot.activeSelf);
                requestItem.Init(request, this);
            }
            newFriendGrid.Reposition();
        }

        UpdateFriendAllRedPointRoot();
    }

    /// <summary>
    /// Marks every NORMAL request AGREED and collects its guid into a single packet with
    /// realAddFrienType 1 and guid set to ulong.MaxValue. For example, with three requests of which
    /// two are NORMAL, two guids are sent. The list is then re-sorted and saved before sending.
    /// </summary>
    public void OnClickAgreeAllNewFriend()
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.AddFriendReqList == null)
        {
            return;
        }
        CG_ADD_FRIEND_PAK addFriendPacket = new CG_ADD_FRIEND_PAK();
        addFriendPacket.data.guid = ulong.MaxValue;
        addFriendPacket.data.realAddFrienType = 1;
        int count = 0;
        for (int index = 0; index < GameManager.PlayerDataPool.AddFriendReqList.addFriendReqList.Count; index++)
        {
            AddFriendReq request = GameManager.PlayerDataPool.AddFriendReqList.addFriendReqList[index];
            if (request == null || request.ReqState != AddFriendReq.AddFriendReqState.NORMAL)
            {
                continue;
            }
            request.m_reqState = AddFriendReq.AddFriendReqState.AGREED;
            count++;
            addFriendPacket.data.guids.Add(request.Guid);
        }

        // Sends nothing, and does not sort or save, when no request was still NORMAL.
        if (count <= 0)
        {
            return;
        }
        GameManager.PlayerDataPool.AddFriendReqList.ListSort();
        GameManager.PlayerDataPool.AddFriendReqList.Save();
        addFriendPacket.SendPacket();
        UpdateNewFriend();
    }

    /// <summary>
    /// Uses realAddFrienType 2. Every NORMAL request is set to IGNORE, but its guid is added to the
    /// packet only if that player is not already a friend and the friend list is not full. Unlike
    /// agree-all, the list is not sorted or saved here.
    /// </summary>
    public void OnClickIgnoreAllNewFriend()
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.AddFriendReqList == null)
        {
            return;
        }
        int count = 0;
        CG_ADD_FRIEND_PAK addFriendPacket = new CG_ADD_FRIEND_PAK();
        addFriendPacket.data.guid = ulong.MaxValue;
        addFriendPacket.data.realAddFrienType = 2;
        for (int index = 0; index < GameManager.PlayerDataPool.AddFriendReqList.addFriendReqList.Count; index++)
        {
            AddFriendReq request = GameManager.PlayerDataPool.AddFriendReqList.addFriendReqList[index];
            if (request == null || request.ReqState != AddFriendReq.AddFriendReqState.NORMAL)
            {
                continue;
            }
            // Friends is read without a null check here, so friend data must exist whenever a
            // NORMAL request is present.
            if (!GameManager.PlayerDataPool.Friends.IsExist(request.Guid) && !GameManager.PlayerDataPool.IsFriendFull)
            {
                addFriendPacket.data.guids.Add(request.Guid);
            }
            request.ReqState = AddFriendReq.AddFriendReqState.IGNORE;
            count++;
        }
        if (count <= 0)
        {
            return;
        }
        addFriendPacket.SendPacket();
        UpdateNewFriend();
    }

    /// <summary>
    /// RelationTool.AddFriendReqNum is the source of the count.
    /// </summary>
    void UpdateNewFriendReadPoint()
    {
        int account = RelationTool.AddFriendReqNum;
        // RedPointRoot is hidden at the start of every call and is not shown again in this method,
        // so only the label text changes.
        RedPointRoot.SetActive(false);
        if (account > 0)
        {
            // Counts at or above GlobeVar.UserMessageMaxNum are shown as "99+"; smaller positive
            // counts are shown as the number itself.
            if (account >= GlobeVar.UserMessageMaxNum)
            {
                RedPointLable.text = "99+";
            }
            else
            {
                RedPointLable.text = account.ToString();
            }
        }
    }

    public void UpdateFriendAllRedPointRoot()
    {
        UpdateNewFriendReadPoint();
    }

    /// <summary>
    /// Adds one item per group chat, and sets the header to the number of groups.
    /// </summary>
    public void UpdateGroup()
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.GroupChats == null)
        {
            return;
        }
        if (groupGrid != null)
        {
            Games.Utils.CleanGrid(groupGrid.gameObject);
            m_GroupRightsEmptyBG.SetActive(GameManager.PlayerDataPool.GroupChats.groupChatList.Values.Count <= 0);
            foreach (var chat in GameManager.PlayerDataPool.GroupChats.groupChatList.Values)
            {
                GameObject obj = AssetManager.InstantiateObjToParent(groupItem.gameObject, groupGrid.gameObject.transform);
                if (obj == null)
                {
                    continue;
                }
                GroupItem chatItem = obj.GetComponent<GroupItem>();
                if (chatItem == null)
                {
                    continue;
                }
                chatItem.Init(chat, this);
            }
            Group.num.text = GameManager.PlayerDataPool.GroupChats.groupChatList.Values.Count.ToString();
            groupGrid.Reposition();
        }
    }

    /// <summary>
    /// The empty background and the header totals both use GetRelationNum, while the items come
    /// from SortedList.
    /// </summary>
    public void UpdateBlackList()
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.BlackList == null)
        {
            return;
        }
        if (blackListGrid != null)
        {
            Games.Utils.CleanGrid(blackListGrid.gameObject);
            m_BlackListRightsEmptyBG.SetActive(GameManager.PlayerDataPool.BlackList.GetRelationNum() <= 0);
            foreach (var relation in GameManager.PlayerDataPool.BlackList.SortedList)
            {
                GameObject obj = AssetManager.InstantiateObjToParent(blackListItem.gameObject, blackListGrid.gameObject.transform);
                if (obj == null)
                {
                    continue;
                }
                BlackListItem blackItem = obj.GetComponent<BlackListItem>();
                if (blackItem == null)
                {
                    continue;
                }
                blackItem.Init(relation, this);
            }
            blackListGrid.Reposition();
            BlackList.UpdateNum(GameManager.PlayerDataPool.BlackList.GetOnLinePlayerCount(), GameManager.PlayerDataPool.BlackList.GetRelationNum());
        }
    }

    /// <summary>
    /// Called only from Start, so later activations do not rewrite the label.
    /// </summary>
    void SetSocialLimitUIShow()
    {
        if (chatGroupLimitLabel != null)
        {
            chatGroupLimitLabel.text = StrDictionary.GetDicByID(7268, 5);
        }
    }

    /// <summary>
    /// Each status shows its own notices and status 3 shows none, but the request packet is sent in
    /// every case.
    /// </summary>
    public void OnClickQuickGetGiveFriendPoint()
    {
        switch (GetQuickGetGiveFriendPointStatus())
        {
            case 0:
                Games.Utils.CenterNotice(8822, false);
                break;
            case 1:
                Games.Utils.CenterNotice(8821, false);
                Games.Utils.CenterNotice(8823, false);
                break;
            case 2:
                Games.Utils.CenterNotice(8824, false);
                break;
            case 3:
                break;
        }
        CG_QUICK_GET_GIVE_FRIEND_POINT_PAK quickGetGivePacket = new CG_QUICK_GET_GIVE_FRIEND_POINT_PAK();
        quickGetGivePacket.SendPacket();
    }

    /// <summary>
    /// Returns 0 if friend points can be both collected and given, 1 if they can only be given, 2
    /// if they can only be collected, and 3 if neither. A point can be collected from a friend who
    /// is in the daily can-get set but not yet in the daily got set. A point can be given to a
    /// friend who is not in the daily given set. For example, with four friends, one collectable
    /// and all four already given, canGetNum is 1 and canGiveNum is 0, so the result is 2. Friends
    /// must be non-null.
    /// </summary>
    public int GetQuickGetGiveFriendPointStatus()
    {
        int canGetNum = 0;
        int canGiveNum = 0;
        foreach (var friend in GameManager.PlayerDataPool.Friends.SortedList)
        {
            if (RelationTool.IsInDailyCanGetFriendPointGuids(friend.Guid) && !RelationTool.IsInDailyGetFriendPointGuids(friend.Guid))
            {
                ++canGetNum;
            }
            if (!RelationTool.IsInDailyGiveFriendPointGuids(friend.Guid))
            {
                ++canGiveNum;
            }
        }
        if (canGetNum > 0 && canGiveNum > 0)
        {
            return 0;
        }
        else if (canGetNum == 0 && canGiveNum > 0)
        {
            return 1;
        }
        else if (canGetNum > 0 && canGiveNum == 0)
        {
            return 2;
        }
        else if (canGetNum == 0 && canGiveNum == 0)
        {
            return 3;
        }
        return -1;
    }

    /// <summary>
    /// Shows the award times over the award limit, for example "2/5".
    /// </summary>
    public void UpdateSupperzzle()
    {
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }
        SupperzzleNumLable.text = GameManager.PlayerDataPool.SupperzzleAwardTimes + "/" + GameManager.PlayerDataPool.SupperzzleAwardLimit;
    }

    void ReqPlatformFriends()
    {
    }

    void OnUpdatePlatFriends()
    {
    }
}

/*
 * Runs the add-friend panel. It sends find-player requests by name, by nearby players or for
 * recommendations, and the server's GC_FIND_PLAYER reply comes back through UpdateAddFriendGrid.
 * That method stores the reply as either the last search result or the shared recommend result,
 * makes it the current pool and sizes the wrapped list. OnUpdateAddFriendItem then fills each
 * visible slot from the current pool at offset page × 8 + slot index, so _curFinedFrinedPage and
 * _findFriendCur together decide what is drawn. Paging is done locally for name and nearby
 * results, while recommend results fetch each next page from the server.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Games;
using Games.GlobeDefine;
using Games.Item;
using Games.LangDict;
using ProtobufPacket;

/// <summary>
/// 加好友列表
/// </summary>
public class SocialAddFriendWindow : MonoBehaviour {
    public static SocialAddFriendWindow Ins;    //单例
    public UILabel FriendLimitLabel;
    public ListWrapController AddFriendGridItemWrap;                // 添加好友
    public GameObject AddFriendRightsEmptyBG;      //加好友列表空框
    public GameObject BackGrayBtn;      //返回过去的设置
    public UIInput InputName;
    /// <summary>
    /// Static, so the throttle in Start holds across separate window instances, not just within
    /// one.
    /// </summary>
    private static long _recommendPlayerTime;  //上一次请求推荐大神的时间

    private GC_FIND_PLAYER _findPlayerPack;     //上一次请求的最后数据
    /// <summary>
    /// Static recommend reply, so a reopened window can show it again without a new request.
    /// </summary>
    private static GC_FIND_PLAYER _findPlayerPackRecommend;
    /// <summary>
    /// The pool that paging and slot filling read; it always points at either _findPlayerPack or
    /// _findPlayerPackRecommend.
    /// </summary>
    public GC_FIND_PLAYER _findFriendCur;      //当前池子数据
    public GameObject NextPage;
    public UIGrid FunctionBtnGrid;
    /**
	 * 搜索玩家的分页效果
	 * */
    private int _curFinedFrinedPage = 0;
    /// <summary>
    /// Slots per page, and also the multiplier that turns the page number into an index into the
    /// pool's parallel lists.
    /// </summary>
    private const int _FinedFrinePageSize = 8;

    public GC_FIND_PLAYER FindFriendCur {
        get { return _findFriendCur; }
    }

    void Awake() {
        Ins = this;
        InputName.onValidate = GameInputFilter.OnNameValidator;
        AddFriendGridItemWrap.InitList(0, OnUpdateAddFriendItem);
        // Draws the last search result; on the first Awake that packet is null, which gives an
        // empty list with the empty background shown.
        HideFindePlayerMenu(false);
        FriendLimitLabel.text = StrDictionary.GetDicByID(7267, 99);
    }

    void OnEnable() {
        InputName.value = string.Empty;
        // Each time the window is shown, the input is cleared and the recommend view is restored.
        HideFindePlayerMenu(true);
    }

    void OnDestroy() {
        Ins = null;
    }

	/**
	 *自动推荐玩家  
	 * */
    void Start() {
        // Because the timestamp is static, opening the window again within 30 (seconds, per the
        // comment) of the last request sends nothing and relies on the stored recommend packet.
        if (Utils.GetTimeStamp() - _recommendPlayerTime > 30) //隔30秒 请求一次好友界面 
        {
            _recommendPlayerTime = Utils.GetTimeStamp();
            SendFindRecommendPlayer(FINDPLAYERTYPE.FINDPLAYER_BY_RECOMMEND); //不传附近的玩家
        }
    }

    /// <summary>
    /// 设置搜索好友界面的状态
    /// </summary>
    /// <param name="showRecommend"></param>
    private void HideFindePlayerMenu(bool showRecommend = true) {
        BackGrayBtn.SetActive(showRecommend);
        if (showRecommend) {
            // Skips the redraw when the recommend pool is already current, so the page number and
            // list stay as they are.
            if (_findPlayerPackRecommend == _findFriendCur)
                return;
            else
                UpdateAddFriendGrid(_findPlayerPackRecommend);
        } else {
            UpdateAddFriendGrid(_findPlayerPack);
        }
    }

    /// <summary>
    /// 更新好友列表
    /// </summary>
    /// <param name="packet"></param>
    public void UpdateAddFriendGrid(GC_FIND_PLAYER packet) {
        int addfriendcount = 0;
        bool hasfinded = false;
        if (packet != null) {
            // Only the four known find types are accepted; any other type returns before the UI is
            // touched, leaving the current pool unchanged.
            switch (packet.findType) {
                case FINDPLAYERTYPE.FINDPLAYER_BY_NAME: //按名字查找玩家
                    this._findPlayerPack = packet;
                    this._findFriendCur = packet;
                    BackGrayBtn.SetActive(false);               //隐藏 灰暗布局
                    break;
                case FINDPLAYERTYPE.FINDPLAYER_BY_NEARY: //附近的玩家
                    this._findPlayerPack = packet;
                    this._findFriendCur = packet;
                    BackGrayBtn.SetActive(false);
                    break;
                case FINDPLAYERTYPE.FINDPLAYER_BY_RECOMMEND:  //请求更新推荐
                case FINDPLAYERTYPE.FINDPLAYER_BY_RECOMMEND_USER:  //下一页的推荐玩家
                    // Both recommend types overwrite the same static slot, so a next-page reply
                    // replaces the earlier page rather than adding to it.
                    _findPlayerPackRecommend = packet;
                    this._findFriendCur = packet;
                    BackGrayBtn.SetActive(true);
                    break;
                default:
                    return;
            }

            // A non-zero result leaves the count at zero, so the list is emptied; the error tip is
            // shown for every type except the plain recommend request.
            if (packet.result != 0) {
                //推荐玩家数据为空，不弹出错误
                if (packet.findType != FINDPLAYERTYPE.FINDPLAYER_BY_RECOMMEND)
                    MessageBoxController.OpenResultTip(packet.result);
            } else if (_findFriendCur != null) {
                hasfinded = _findFriendCur.guid.Count > 0;
                // Example: 7 players gives (7+1)/8 = 1, so 8 slots are made and the eighth hides
                // itself in OnUpdateAddFriendItem; 3 players gives 4/8 = 0, so 3 % 8 = 3 slots.
                if ((_findFriendCur.guid.Count + 1) / _FinedFrinePageSize > 0) //到达每页大小，那么显示一整页
                {
                    addfriendcount = _FinedFrinePageSize;
                } else  //没到每页大小，那么直接显示搜索到的Addfriend列表
                {
                    addfriendcount = _findFriendCur.guid.Count % _FinedFrinePageSize;
                }
            }
        }

        NextPage.SetActive(addfriendcount > 0);
        AddFriendRightsEmptyBG.SetActive(!hasfinded);
        // Any new reply starts again at the first page, including a next-page recommend reply.
        _curFinedFrinedPage = 0;
        AddFriendGridItemWrap.InitList(addfriendcount, OnUpdateAddFriendItem);
        FunctionBtnGrid.repositionNow = true;
    }

    /// <summary>
    /// 关闭按钮。  返回过去的设置
    /// </summary>
    public void OnClickClearFindPlayerBack() {
        HideFindePlayerMenu(true);
    }

	/**
	 *  一键申请所有好友
	 * */
    public void OnClickAddAllFindPlayer() {
        if (LoginData.user == null || GameManager.PlayerDataPool == null) {
            return;
        }

        if (GameManager.PlayerDataPool.IsFriendFull) {
            Games.Utils.CenterNotice(StrDictionary.GetDicByID(5637, GlobeVar._GameConfig.m_FriendNumMax));
            return;
        }

        List<ulong> sendguids = new List<ulong>();
        // Only slots currently instantiated under the wrap controller are collected, so players
        // outside the drawn page are not included.
        AddFriendItem[] items = AddFriendGridItemWrap.GetComponentsInChildren<AddFriendItem>();
        if (items != null && items.Length > 0) {
            for (int i = 0; i < items.Length; i++) {
                AddFriendItem item = items[i];
                if (item != null && !item.IsFriendSended()) {
                    ulong friendGuid = item.guid;
                    if (friendGuid != ulong.MaxValue) {
                        // The slot is marked as sent before the self and friend checks, so a
                        // skipped slot is also passed over by later clicks.
                        item.AddFriendSended();

                        //本方玩家不能加自己为好友
                        if (LoginData.user == null || LoginData.user.guid == friendGuid) {
                            continue;
                        }

                        //已经是好友
                        if (GameManager.PlayerDataPool.Friends != null && GameManager.PlayerDataPool.Friends.IsExist(friendGuid)) {
                            Relation rel = GameManager.PlayerDataPool.Friends.RelationDataList[friendGuid];
                            if (rel != null)
                                Games.Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{5343}", rel.Name));
                        } else {
                            //已经是黑名单的人，加自动删除黑名单
                            if (GameManager.PlayerDataPool.BlackList != null)
                                GameManager.PlayerDataPool.BlackList.DelRelation(friendGuid);

                            sendguids.Add(item.guid);
                        }
                    }
                }
            }
        }
        // One packet carries every collected guid; nothing is sent when no slot qualifies.
        if (sendguids.Count > 0) {
            CG_ADD_FRIEND_PAK pak = new CG_ADD_FRIEND_PAK();
            pak.data.guids = sendguids;
            pak.data.realAddFrienType = 0; // 0:普通申请好友  1:拉取新区好友
            if (LoginData.user != null)
                pak.data.addfriendmsg = StrDictionary.GetClientDictionaryString("#{5137}", LoginData.user.name);
            pak.SendPacket();
        }
    }

    /// <summary>
    /// 查找好友
    /// </summary>
    public void OnClickFindPlayer() {
        string name = InputName.value;
        if (string.IsNullOrEmpty(name)) {
            Games.Utils.CenterNotice(8530);   //请先输入玩家名字 再搜索
            return;
        }

        // Name search sets no findType, so the packet's own default is used.
        CG_FIND_PLAYER_PAK pak = new CG_FIND_PLAYER_PAK();
        pak.data.Name = name;
        pak.SendPacket();
    }

    /// <summary>
    /// 查找府近的好友
    /// </summary>
    public void OnClickFindNearPlayer() {
        // On an emulator a notice is shown, but the request is still sent.
        if(PlatformHelper.IsEmulator() )
        {
            Games.Utils.CenterNotice(10371);
        }

        CG_FIND_PLAYER_PAK pak = new CG_FIND_PLAYER_PAK();
        pak.data.findType = ProtobufPacket.FINDPLAYERTYPE.FINDPLAYER_BY_NEARY; //查找附近的玩家
        pak.SendPacket();
    }

    public void SyncLocalPosition() {
        if (TencentLocationService._instance != null) {
            //查询位置
            TencentLocationService._instance.GetCurrentPosition(TencentLocationService.PositionType.Address_Component,
            new TencentLocationService.CurrentPositionDele(SendFindNearPlayerPack));

        }
    }

    private void SendFindNearPlayerPack(TencentLocationService.RetCode code, string pos) {
        SendFindRecommendPlayer(FINDPLAYERTYPE.FINDPLAYER_BY_RECOMMEND);
    }

    /// <summary>
    /// 更新推荐玩家
    /// </summary>
    /// <param name="findType"></param>
    public void SendFindRecommendPlayer(FINDPLAYERTYPE findType = ProtobufPacket.FINDPLAYERTYPE.FINDPLAYER_BY_RECOMMEND) {
        // 功能未开放,不发请求
        if (!TutorialManager.IsFunctionUnlock(15, 0)) {
            return;
        }
        // Start, the location callback and recommend paging all go through here, so a locked
        // feature stops all three.
        CG_FIND_PLAYER_PAK pak = new CG_FIND_PLAYER_PAK();
        pak.data.findType = findType; //好友用来更新推荐的
        pak.SendPacket();
    }

    /// <summary>
    /// 更新单个好友列表
    /// </summary>
    private void UpdateAddFriendGrid() {
        int addfriendcount = 0;
        if (_findFriendCur != null) {
            // Name and nearby results are paged locally from the stored pool; recommend results
            // ask the server for the next page and return without redrawing, leaving the redraw to
            // the reply.
            switch (_findFriendCur.findType) {
                case FINDPLAYERTYPE.FINDPLAYER_BY_NAME: //按名字查找玩家
                case FINDPLAYERTYPE.FINDPLAYER_BY_NEARY: //附近的玩家
                    // Example: 0 players gives 7/8 = 0 and 0 % 8 = 0 slots; any count from 1 up
                    // gives a full page of 8, and OnUpdateAddFriendItem hides slots past the end.
                    if ((_findFriendCur.guid.Count + _FinedFrinePageSize - 1) / _FinedFrinePageSize > 0) //有数据，那么显示一整页
                    {
                        addfriendcount = _FinedFrinePageSize;
                    } else
                    {
                        addfriendcount = _findFriendCur.guid.Count % _FinedFrinePageSize;
                    }
                    break;
                case FINDPLAYERTYPE.FINDPLAYER_BY_RECOMMEND: //为自己推荐的好友
                case FINDPLAYERTYPE.FINDPLAYER_BY_RECOMMEND_USER:  //下一页的推荐玩家
                    //需要请求下一页
                    SendFindRecommendPlayer(FINDPLAYERTYPE.FINDPLAYER_BY_RECOMMEND_USER);
                    return;
                default:
                    break;
            }
        }

        AddFriendGridItemWrap.InitList(addfriendcount, OnUpdateAddFriendItem);
    }

    /// <summary>
    /// 下一页添加好友的玩家
    /// </summary>
    public void DownAddFriendItemPage() {
        if (_findFriendCur != null && _findFriendCur.findType != FINDPLAYERTYPE.FINDPLAYER_BY_RECOMMEND_USER &&
            _findFriendCur.findType != FINDPLAYERTYPE.FINDPLAYER_BY_RECOMMEND) //特殊的推荐好友列表需要动态请求
        {
            // For local results this stops at the last page; with 20 players, page 0 gives 8 < 20
            // and advances, page 1 gives 16 < 20 and advances, page 2 gives 24 ≥ 20 and stops.
            if ((_curFinedFrinedPage + 1) * _FinedFrinePageSize >= _findFriendCur.guid.Count)
                return;
        }
        // Recommend pools always advance here, but the server reply resets the page to 0 in
        // UpdateAddFriendGrid.
        _curFinedFrinedPage++;
        UpdateAddFriendGrid();
    }


    public void OnClickClearFindPlayerName() {
        InputName.value = string.Empty;
        //恢复为最初的推荐状态
        if (_findFriendCur != null && _findFriendCur.findType == ProtobufPacket.FINDPLAYERTYPE.FINDPLAYER_BY_NAME) {
            OnClickClearFindPlayerBack();
        }
    }

    void OnUpdateAddFriendItem(GameObject item, int index) {
        if (item == null || _findFriendCur == null)
            return;
        AddFriendItem addFriendItem = item.GetComponent<AddFriendItem>();
        if (addFriendItem == null)
            return;

        // Example: page 2, slot 3 reads entry 2 × 8 + 3 = 19 of the parallel lists.
        int currcount = _curFinedFrinedPage * _FinedFrinePageSize + index;
        GC_FIND_PLAYER tmpPlayer = _findFriendCur;
        // Slots past the end of the pool are hidden, which covers the padding slots of a full
        // page.
        if (currcount >= tmpPlayer.guid.Count || currcount < 0) {
            item.SetActive(false);
            return;
        }

        // Each parallel list may be shorter than guid, so every field falls back to a default when
        // its entry is missing.
        ulong icon = 0ul;
        if (tmpPlayer.Icon.Count > currcount)
            icon = tmpPlayer.Icon[currcount];

        int level = 0;
        if (tmpPlayer.Level.Count > currcount)
            level = tmpPlayer.Level[currcount];

        string charname = string.Empty;
        if (tmpPlayer.Name.Count > currcount)
            charname = tmpPlayer.Name[currcount];

        int headframe = 0;
        if (tmpPlayer.HeadFrame.Count > currcount)
            headframe = tmpPlayer.HeadFrame[currcount];

        //按名字搜索玩家时，距离返回为-1
        int distance = -1;
        if (tmpPlayer.distance.Count > currcount)
            distance = tmpPlayer.distance[currcount];

        //社团讯息
        ulong guildid = ulong.MaxValue;
        if (tmpPlayer.Guild.Count > currcount)
            guildid = tmpPlayer.Guild[currcount];

        string guildName = string.Empty;
        if (tmpPlayer.GuildName.Count > currcount)
            guildName = tmpPlayer.GuildName[currcount];

        addFriendItem.Init(tmpPlayer.guid[currcount], icon, level, charname, headframe, distance, guildid, guildName);
    }
}

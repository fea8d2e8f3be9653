/*
 * Holds the client's draw-card state and turns server draw-card packets into updates of that state
 * and of whichever draw-card windows are open. Each HandlePacket overload stores what its packet
 * carries, such as the _DrawCard snapshot, up-award list, member list, gift list or augur id. It
 * then calls static window or controller instances only after a null check, so packets that arrive
 * while a screen is closed just update the stored fields. Getters hand out the stored objects
 * directly rather than copies. Time checks compare server time from Utils against config values in
 * GlobeVar._GameConfig.
 */
using System.Collections.Generic;
using ProtobufPacket;
using Games;
using UnityEngine;
using System;
using System.Text.RegularExpressions;
using Games.GlobeDefine;
using Games.Table;

public class DrawCard
{
    #region DataField
    /// <summary>
    /// Replaced as a whole by each GC_DRAWCARDUP_AWARD packet that carries an award bag;
    /// IsDrawCardUpAward scans it.
    /// </summary>
    private List<_DrawCardUpAward> _drawCardUpAwards = new List<_DrawCardUpAward>();
    public   List<_DrawCardUpAward> DrawCardUpAwards
    {
        get { return _drawCardUpAwards; }
    }

    /// <summary>
    /// Rolling list of at most MAX_MESSAGE_NUMBER chats: AddCardMessage drops the oldest entry when
    /// it is full, and GetMessages hands out this same list.
    /// </summary>
    private List<_Chat> _weigeiUpMessageList = new List<_Chat>();
    /// <summary>
    /// Set from the leader or team member list of the latest GC_DRAWCARD_FINISH of those types.
    /// </summary>
    private List<_DrawCardMember> _drawCardMember = new List<_DrawCardMember>();

    private int drawCardUpNumber;
    public int DrawCardUpNumber
    {
        get { return drawCardUpNumber; }
    }
    /// <summary>
    /// Serves as two caps: the length of the chat message list and the base that
    /// GetAugurMemberRemain subtracts from.
    /// </summary>
    private const int MAX_MESSAGE_NUMBER = 10;
    /// <summary>
    /// Returned by GetCurAwardNumber when no threshold lies above DrawCardUpNumber and the table
    /// has no row whose id equals its row count.
    /// </summary>
    private int MAX_DRAWCARDUP_COUNT = 10000;

    /// <summary>
    /// Written by every GC_DRAWCARD_FINISH before its type branches, even when no controller is
    /// open.
    /// </summary>
    public DrawCardType _curDrawCardType;

    private int preChooseServerID = -1;
    public int PreChooseServerID
    { 
        get { return preChooseServerID; }
        set { preChooseServerID = value; }
    }

    private bool cloudSummon = false;
    public bool CloudSummon
    {
        get { return cloudSummon; }
        set { cloudSummon = value; }
    }

    private CloudSummonAwardType _cloudSummonAwardState;
    public CloudSummonAwardType CloudSummonAwardState
    {
        get { return _cloudSummonAwardState; }
    }

    private bool activityTeam = false;
    public bool ActivityTeam
    {
        get { return activityTeam; }
        set { activityTeam = value; }
    }

    private bool isReconnect = false;
    public bool IsReconnect
    {
        get { return isReconnect; }
        set { isReconnect = value; }
    }

    private bool isFirstDrawCardUR = false;
    public bool IsFirstDrawCardUR
    {
        get { return isFirstDrawCardUR; }
        set { isFirstDrawCardUR = value; }
    }

    private string isFirstDrawCardURContent = string.Empty;
    public string IsFirstDrawCardURContent
    {
        get { return isFirstDrawCardURContent; }
    }


    /// <summary>
    /// Stays -1 until an advance draw finish with an open controller supplies ShowAugur.
    /// </summary>
    private int augurID = -1;
    public int AugurID
    {
        get { return augurID; }
    }
    #endregion


    public DrawCard()
    {
        // Field initializers run before this body, so m_ProtoDrawCard is already a new _DrawCard
        // and its PaperCount can be cleared.
        CleanUp();
    }

    public void CleanUp()
    {
        // Only the paper counts are cleared; every other field of the current snapshot stays as it
        // is.
        m_ProtoDrawCard.PaperCount.Clear();
    }
    
    public int GetAugurMemberRemain()
    {
        // Example: an AugurMemberCount of 3 gives 7. Nothing clamps the result, so a count above
        // 10 gives a negative value.
        return MAX_MESSAGE_NUMBER - m_ProtoDrawCard.AugurMemberCount;
    }

    #region GC_PACKETHANDLER

    /// <summary>
    /// Replaced by each sync packet and patched field by field by update packets and SetPaperCount;
    /// ProtoDrawCard exposes this same object.
    /// </summary>
    private _DrawCard m_ProtoDrawCard = new _DrawCard();
    public void HandlePacket(GC_DRAWCARD_SYNC packet)
    {
        // A sync without DrawCardInfo is ignored, so the previous snapshot is kept rather than set
        // to null.
        if (null == packet || null == packet.DrawCardInfo)
        {
            return;
        }

        // Takes the packet's object as a whole instead of copying fields, so the controller reads
        // the new snapshot when it is notified next.
        m_ProtoDrawCard = packet.DrawCardInfo;
        if(null != DrawCardController.Instance)
            DrawCardController.Instance.HandleDrawCardSync();
    }

    public void HandlePacket(GC_DRAWCARD_UPDATE packet)
    {
        if (null == packet)
        {
            return;
        }

        // An update changes only AugurMemberCount, and only when the packet marks the field
        // present; otherwise the stored count is kept.
        if (packet.has_AugurMemberCount)
            m_ProtoDrawCard.AugurMemberCount = packet.AugurMemberCount;

        if (null != DrawCardController.Instance)
            DrawCardController.Instance.HandleDrawCardUpdate();

        if(null != DrawCardMyRoomWindow.Instance)
            DrawCardMyRoomWindow.Instance.HandleDrawCardUpdate();
    }

    public void HandlePacket(GC_DRAWCARDUP_AWARD packet)
    {
        if (null == packet)
        {
            return;
        }

        // Without an award bag the whole packet is dropped, number included, so the list and
        // DrawCardUpNumber always come from the same packet.
        if (null == packet.awardBag)
        {
            return;
        }

        _drawCardUpAwards = packet.awardBag;
        drawCardUpNumber = packet.number;
    }

    /// <summary>
    /// Returns true as soon as any non-null award has awardState 1; a null list, or one with no
    /// such entry, gives false.
    /// </summary>
    public bool IsDrawCardUpAward()
    {
        if (null == _drawCardUpAwards)
        {
            return false;
        }

        for (int i = 0; i < _drawCardUpAwards.Count; i++)
        {
            _DrawCardUpAward award = _drawCardUpAwards[i];
            if (null == award)
            {
                continue;
            }

            if (1 == award.awardState)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Finds the next award threshold above DrawCardUpNumber by reading rows by id in ascending
    /// order and skipping missing ids. Example: rows 0..2 with AwardNumber 10, 30 and 50 and a
    /// DrawCardUpNumber of 25 skip 10 and return 30.
    /// </summary>
    public int GetCurAwardNumber()
    {
        var count = TableManager.GetDrawCardUpAward().Count;

        for (int i = 0; i <= count; i++)
        {
            var table = TableManager.GetDrawCardUpAwardByID(i,0);
            if (null == table)
            {
                continue;
            }

            if (DrawCardUpNumber < table.AwardNumber)
            {
                return table.AwardNumber;
            }
        }

        // Reached when no row exceeds DrawCardUpNumber. The row whose id equals the row count is
        // used, else MAX_DRAWCARDUP_COUNT. Example: with a number of 55 and rows 0..2, count is 3,
        // row 3 is looked up, and 10000 is returned if that row is absent.
        var lastTable = TableManager.GetDrawCardUpAwardByID(count, 0);
        if (null == lastTable)
        {
            return MAX_DRAWCARDUP_COUNT;
        }

        return lastTable.AwardNumber;

    }

    public static bool isWeigetUp = false;
    public static bool augurValid = false;
    /// <summary>
    /// Collects chats that link cards of Rare 4 or more for the scroll view. A chat without link
    /// objects returns before the controller is refreshed.
    /// </summary>
    public void AddCardMessage(_Chat chat)
    {
        if (null == chat)
            return;

        if (null == chat.linkObjs)
        {
            return;
        }


        if (null == chat.linkObjs.objs)
        {
            return;
        }

        for (int i = 0; i < chat.linkObjs.objs.Count; i++)
        {
            var obj = chat.linkObjs.objs[i];

            // Only LINK_CARD objects that carry a card parameter list are examined; other link
            // types are skipped.
            if (null == obj || null == obj.paramsCard )
                continue;

            if(obj.linkType != LINKTYPE.LINK_CARD)
                continue;

            for (int j = 0; j < obj.paramsCard.Count; j++)
            {
                var card = obj.paramsCard[j];
                if (null == card )
                    continue;

                var table = TableManager.GetCardByID(card.CardId, 0);
                if (null == table)
                    continue;

                if (table.Rare >= 4)
                {
                    // The chat is added once per qualifying card, so a chat linking two such cards
                    // takes two slots. When the list already holds 10, the oldest entry goes
                    // first, which keeps the count at 10.
                    if (_weigeiUpMessageList.Count >= MAX_MESSAGE_NUMBER)
                    {
                        _weigeiUpMessageList.RemoveAt(0);
                    }
                    _weigeiUpMessageList.Add(chat);
                }
            }
        }

        // The scroll view is refreshed for every chat that has link objects, whether or not
        // anything was added.
        if (null != DrawCardController.Instance)
        {
            DrawCardController.Instance.UpdateWeigetScrollView(_weigeiUpMessageList);
        }
    }

    public List<_Chat> GetMessages()
    {
        return _weigeiUpMessageList;
    }

	public static List<string> DrawCardUI = new List<string>()
	{
		UIInfo.QuickIntercourseRoot.bundleName,
		UIInfo.DrawCardMyRoom.bundleName,
		UIInfo.CenterNoticeEx.bundleName,
		UIInfo.RollNotice.bundleName,
		UIInfo.DrawCardChat.bundleName,
		UIInfo.ConvenientNoticeRoot.bundleName,
		UIInfo.DrawCardMain.bundleName,
        UIInfo.ReconnectTip.bundleName,
        UIInfo.DrawCardRoomList.bundleName,
	};

    public void HandlePacket(GC_DRAWCARD_FINISH packet)
    {
        if (null == packet || null == packet.DrawCardInfo)
        {
            return;
        }

        // Stored before branching, so GetDrawCardType reflects the last finish even when no
        // controller is open.
        _curDrawCardType = (DrawCardType)packet.DrawCardType;

        if (packet.DrawCardType == (int)DrawCardType.Normal)
        {
            if (null != DrawCardController.Instance)
            {
                // A normal draw needs both an open controller and a JiSiScene as the current
                // scene; otherwise the drawn cards are not built at all.
                JiSiScene scene = GameManager.CurScene as JiSiScene;
                if (null != scene)
                {
                    List<Card> cards = new List<Card>();
                    if (null != cards)
                    {
                        cards.Clear();
                        for (int i = 0; i < packet.NormalCard.Count; i++)
                        {
                            Card card = new Card();
                            card.BuildFromProtoCard(packet.NormalCard[i], GC_CARD_UPDATE.UPDATETYPE.NONE);
                            cards.Add(card);
                        }
                    }

                    // The scene keeps the built list, and the controller receives that same list.
                    scene.NormalCardList = cards;
                    DrawCardController.Instance.HandleDrawCardFinish_Normal(scene.NormalCardList, 4);
                }
            }
        }
        else if (packet.DrawCardType == (int)DrawCardType.Advance || packet.DrawCardType == (int)DrawCardType.Advance_2)
        {
            if (null != DrawCardController.Instance)
            {
                AdvanceCardInfo info = new AdvanceCardInfo();
                info.type = (DrawCardType)packet.DrawCardType;

                Card card = new Card();
                // Single advance draws read only the first entry of AdvanceCard, so the packet
                // must carry at least one card.
                card.BuildFromProtoCard(packet.AdvanceCard[0], GC_CARD_UPDATE.UPDATETYPE.NONE);
                info.cards.Add(card);
                info.isFirstDrawcard = packet.isFirstDrawcard;
                info.showAugur = packet.ShowAugur;
                // augurID tracks ShowAugur from the latest advance finish handled with a
                // controller open; AugurID reads it.
                augurID = info.showAugur;

                DrawCardController.Instance.HandleDrawCardFinish_Advance(info, packet.IsNewCard);
            }
		}
		else if (packet.DrawCardType == (int)DrawCardType.Advance_10 || packet.DrawCardType == (int)DrawCardType.Advance_10_2)
		{
			if (null != DrawCardController.Instance)
			{
				AdvanceCardInfo info = new AdvanceCardInfo();
				info.type = (DrawCardType)packet.DrawCardType;
				info.showAugur = packet.ShowAugur;
				augurID = info.showAugur;
				// Every card in AdvanceCard is built, in packet order, into the same info object.
				for (int i = 0; i < packet.AdvanceCard.Count; i++)
				{
					Card card = new Card();
					card.BuildFromProtoCard(packet.AdvanceCard[i], GC_CARD_UPDATE.UPDATETYPE.NONE);
					info.cards.Add(card);
				}

				DrawCardController.Instance.HandleDrawCardFinish_Advance(info, packet.IsNewCard);
			}
		}
		else if (packet.DrawCardType == (int)DrawCardType.Leader)
        {
            if (null != DrawCardController.Instance)
            {
			    // The member list is stored after the controller has handled it, and only when a
			    // controller exists; otherwise GetMembers keeps returning the previous list.
			    DrawCardController.Instance.HandleDrawCardFinish_LeaderTeam(packet.LeaderDrawMember, DrawCardType.Leader, packet);
			    _drawCardMember = packet.LeaderDrawMember;	
            }
        }
        else if (packet.DrawCardType == (int)DrawCardType.Team)
        {
            if (null != DrawCardController.Instance)
            {
			    DrawCardController.Instance.HandleDrawCardFinish_LeaderTeam(packet.TeamDrawMember, DrawCardType.Team, packet);
			    _drawCardMember = packet.TeamDrawMember;	
            }
        }
    }

    /// <summary>
    /// Room list packets are passed straight to the controller; nothing is stored here.
    /// </summary>
    public void HandlePacket(GC_DRAWCARD_ROOMLIST_SYNC packet)
    {
        if (null == packet)
        {
            return;
        }

        if (null != DrawCardController.Instance)
        {
			DrawCardController.Instance.HandleRoomListSync(packet.RoomPreviewList, packet.RoomType);
        }
    }

    public void HandlePacket(GC_DRAWCARD_ROOM_UPDATE packet)
    {
        if (null == packet)
        {
            return;
        }

        // Relations are parsed from the member list before the update type is examined, so every
        // update type that carries room info feeds FriendRecommendRoot.
        if (packet.RoomInfo != null)
            FriendRecommendRoot.ParseRelation(packet.RoomInfo.MemberList);

        // Branches on RoomUpdateType values 3, 2, 1 and 5; any other value is handled as a plain
        // room update.
        if (packet.RoomUpdateType == 3)
        {
            if (null != DrawCardMyRoomWindow.Instance)
            {
                DrawCardMyRoomWindow.Instance.HandleRoomLeave(packet.AugurLeave, packet.IsBreak);
            }
            else
            {
                // With no room window open, the only action taken is clearing
                // DrawCardController.m_WaitRoomInfo.
                DrawCardController.m_WaitRoomInfo = null;
            }
        }
        else if( packet.RoomUpdateType == 2)
        {
            // Joins and creations both update the voice member list first.
            UpdateRealTimeMemberList(packet.RoomInfo);

            if (null != DrawCardRoomListWindow.Instance)
            {
                DrawCardRoomListWindow.Instance.HandleControllerClose();
            }

            if (null != DrawCardController.Instance)
            {
                DrawCardController.Instance.HandleRoomJoin(packet.RoomInfo);
            }
            else
            {
                // Without a controller, the room info is parked in
                // DrawCardController.m_WaitRoomInfo and the JiSi scene is entered. If the JiSi
                // scene is already current, the packet changes nothing beyond the voice list.
                if (null == GameManager.CurScene || !GameManager.CurScene.IsJiSi())
                {
                    DrawCardController.m_WaitRoomInfo = packet.RoomInfo;
                    GameManager.EnterJiSiScene(false);
                }
            }
        }
        else if( packet.RoomUpdateType == 1)
        {
            UpdateRealTimeMemberList(packet.RoomInfo);

            if (null != DrawCardRoomListWindow.Instance)
            {
                DrawCardRoomListWindow.Instance.HandleControllerClose();
            }

            if (null != DrawCardCreateRoomWindow.Instance)
            {
                DrawCardCreateRoomWindow.Instance.Close();
            }

            if (null != DrawCardController.Instance)
            {
                DrawCardController.Instance.HandleRoomCreate(packet.RoomInfo);
            }
        }
        else if( packet.RoomUpdateType == 5)
        {
            // Closes the UI through UIManager and then tells the room window to get ready; each
            // call is skipped when its instance is missing.
            if(null != UIManager.Instance() )
                UIManager.Instance().CloseUIFromDrawCard();

            if (null != DrawCardMyRoomWindow.Instance)
            {
                DrawCardMyRoomWindow.Instance.ReadyDrawCard();
            }
        }
        else
        {
            if (null != DrawCardController.Instance)
            {
                DrawCardController.Instance.HandleRoomUpdate(packet.RoomInfo);
            }

            // The local player's paper counts are refreshed on every plain update, even when no
            // controller is open.
            SetPaperCount(packet.RoomInfo);
            // Only rooms whose RoomType is 1 are reset to ready, and has_RoomInfo is checked
            // first.
            if (packet.has_RoomInfo && packet.RoomInfo.RoomType == 1)
            {
                if (null != DrawCardMyRoomWindow.Instance)
                {
                    DrawCardMyRoomWindow.Instance.ResetRoomToReady();
                }
            }
        }
    }

    //技思场卡片展示
    public void HandlePacket(GC_DRAWCARD_PAPPER packet)
    {
        if (null == packet)
        {
            return;
        }
        // Nothing is stored; the packet's fields go straight to DrawCardPaperShow.
        DrawCardPaperShow.Show(packet.Icon,packet.Level,packet.PaperIndex, 1);
    }

    // 类  外调成员
    public _DrawCard ProtoDrawCard
    {
        get { return m_ProtoDrawCard; }
    }

    #endregion

    #region 抽卡礼包
    public bool HavenewDrawCardGift
    {
        get { return m_bHaveNewDrawCardGift;}
        set { m_bHaveNewDrawCardGift = value ;}
    }

    /// <summary>
    /// Returns the cached gift list. While that list is null, a CG_JISIGIFT_REQ_PAK is sent and
    /// null is returned, and each such call made before the reply arrives sends another request.
    /// </summary>
    public List<_JiSiGift> GetGiftList()
    {
        if (null == m_giftList)
        {
            CG_JISIGIFT_REQ_PAK pak = new CG_JISIGIFT_REQ_PAK();
            pak.SendPacket();
        }

        return m_giftList;
    }

    private List<_JiSiGift> m_giftList;
    private bool m_bHaveNewDrawCardGift = false;
    /// <summary>
    /// Stays true until the first GC_JISIGIFT_RET is handled, which keeps that first reply from
    /// raising the new-gift flag.
    /// </summary>
    private bool m_bFrist = true;

    /// <summary>
    /// Example: a first reply with 3 gifts leaves HavenewDrawCardGift false, and a later reply with
    /// 1 gift sets it true. Any reply with a null or empty list clears the flag.
    /// </summary>
    public void HandlePacket(GC_JISIGIFT_RET pakcet)
    {
        m_giftList = pakcet.gifts;
        if (null != m_giftList && m_giftList.Count > 0 && !m_bFrist)
        {
            m_bHaveNewDrawCardGift = true;
        }
        else
        {
            m_bHaveNewDrawCardGift = false;
        }

        if (null != DrawCardGiftController.instance)
        {
            DrawCardGiftController.instance.RefreshShop();
        }

        if (null != MainUI.Ins)
        {
            MainUI.Ins.m_LuckyGift.RefreshLuckyGiftBtn();
        }

        if (null != DrawCardComboWindow.Instance)
        {
            DrawCardComboWindow.Instance.RefreshLuckyGiftBtn();
        }

        if (null != DrawCardAdvanceWindow.Instance)
        {
            DrawCardAdvanceWindow.Instance.RefreshLuckyGiftBtn();
        }

        if (null != DrawCardTeamWindow.Instance)
        {
            DrawCardTeamWindow.Instance.RefreshLuckyGiftBtn();
        }

        if (null != UIControllerBase<LuckyGiftController>.Instance())
        {
            UIControllerBase<LuckyGiftController>.Instance().Init(-1);
            UIControllerBase<LuckyGiftController>.Instance().OnRetClose();
        }

        // Cleared last, after all the refreshes, so only replies after the first can set the
        // new-gift flag.
        m_bFrist = false;
    }

    #endregion
    /// <summary>
    /// Copies the paper counts of the member whose Guid matches the logged-in user's guid into the
    /// snapshot, then stops at that first match. Null members are skipped, and no match leaves the
    /// counts unchanged.
    /// </summary>
    public void SetPaperCount(_DrawCardRoom room)
    {
        if (room == null || LoginData.user == null)
        {
            return;
        }

        for (int i = 0; i < room.MemberList.Count; i++)
        {
            if (room.MemberList[i] == null)
            {
                continue;
            }

            if (room.MemberList[i].Guid == LoginData.user.guid)
            {
                m_ProtoDrawCard.PaperCount = room.MemberList[i].PaperCount;
                if (DrawCardPaperWindow.Instance != null)
                {
                    DrawCardPaperWindow.Instance.SetItemBtnState();
                }
                break;
            }
        }
    }

    public void UpdateRealTimeMemberList(_DrawCardRoom room)
    {
        if (null == room)
        {
            return;
        }

        // Builds the guid list in member order and hands a new list to GCloudVoiceController on
        // each call.
        List<ulong> list  = new List<ulong>();
        foreach (var v in room.MemberList)
        {
            list.Add(v.Guid);
        }

        GCloudVoiceController.SetRealTimeRoomMemberList(list);
    }

    public DrawCardType GetDrawCardType()
    {
        return _curDrawCardType;
    }
    public List<_DrawCardMember> GetMembers()
    {
        return _drawCardMember;
    }


    /// <summary>
    /// True only when the given day equals the current day of week on the server clock; the time of
    /// day is ignored.
    /// </summary>
    public bool IsOpenTeam(DayOfWeek dayWeek)
    {
        DateTime serverT = Utils.GetServerDateTime();
        return dayWeek == serverT.DayOfWeek;
    }

    public void HandlePacket(GC_CLOUDSUMMON_AWARD packet)
    {
        if (null == packet)
        {
            return;
        }

        // The raw value is cast to the enum without a range check, so a value outside the enum is
        // stored as it is.
        _cloudSummonAwardState = (CloudSummonAwardType)packet.awardState;
        
    }

    public void HandlePacket(GC_ERR_TIPS packet)
    {
        if (null == packet)
        {
            return;
        }

        // Every GC_ERR_TIPS packet sets the flag and replaces the text with extraMsg. Nothing in
        // this class clears the flag except the public setter.
        IsFirstDrawCardUR = true;
        isFirstDrawCardURContent = packet.extraMsg;
    }
    /// <summary>
    /// Requires the config switch and unlock of function 137. After that, the feature is open if
    /// either the server-age window or the absolute date window contains now, with both bounds
    /// inclusive. Example: with a begin of 3, an end of 7 and a server day of 7 it returns true,
    /// while day 8 falls through to the date check.
    /// </summary>
    public bool IsOpenCloudSummon()
    {
        if (!GlobeVar._GameConfig.IsOpenCloudSummon)
        {
            return false;
        }

        if (!TutorialManager.IsFunctionUnlock(137, 0))
        {
            return false;
        }

        if (GetServerDay() >= GlobeVar._GameConfig.m_CloudSummonOpenServiceBegin && GetServerDay() <= GlobeVar._GameConfig.m_CloudSummonOpenServiceEnd)
        {
            return true;
        }

        DateTime beginTime = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_CloudSummonBeginTime);
        DateTime endTime = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_CloudSummonEndTime);

        if (Utils.GetServerDateTime() >= beginTime && Utils.GetServerDateTime() <= endTime)
        {
            return true;
        }

        return false;
        
    }

    public int GetServerDay()
    {
        // Counts whole days since LoginData.OpenNumeralTime. TimeSpan.Days drops the remainder, so
        // 2 days and 23 hours gives 2.
        TimeSpan ts = Games.Utils.GetServerDateTime() - Games.Utils.GetNumeralDateTime(LoginData.OpenNumeralTime);
        return ts.Days;
    }

    public static bool IsAugurChat(string content)
    {
        if (string.IsNullOrEmpty(content))
            return false;

        // The brackets form a regex character class, so the match succeeds when content contains
        // any single character of dictionary entry 11136.
        string augurStr = string.Format("[{0}]", StrDictionary.GetDicByID(11136));
        return Regex.IsMatch(content, augurStr);
    }
}

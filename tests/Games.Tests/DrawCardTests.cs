using System.Linq;
using Xunit;

// Drawing cards: the draw scene from the main window, a normal draw with the player's ticket, and one without;
// the advanced draw and its ten-pull.
[Collection("EngineLoop")]
public class DrawCardTests : IClassFixture<LobbyFixture>
{
    [Fact]
    public void NormalDrawTakesTheTicketAndGivesACardThenWithoutTicketGivesItsNotice()
    {
        MainUI.Ins.OpenDrawCard();
        Assert.True(LobbyFixture.RunFrames(() => DrawCardController.Instance != null && !GameManager.LoadingScene, 10));
        LobbyFixture.RunFrames(() => false, 0.2);
        DrawCardController draw = DrawCardController.Instance;
        Assert.Equal("1", draw.m_ShaoLaoLabel.text);
        int cards = GameManager.PlayerDataPool.PlayerCardBag.CardList.Count;

        // the draw's button, then the stroke on the sky: the engine stand-in reads no touch, so the test plays the
        // painter's part (the stroke long enough, then the finger lifted)
        draw.OnNormalEnterClick();
        MeshAndRTTexturePainter painter = ((JiSiScene)GameManager.CurScene).painter;
        painter.OnBegin2();
        painter.m_state = MeshAndRTTexturePainter.OverState;
        Assert.True(LobbyFixture.RunFrames(() => DrawCardNormalWindow.Instance != null && DrawCardNormalWindow.Instance.m_CardItem[0].gameObject.activeSelf, 5));
        Assert.Equal("小岚", DrawCardNormalWindow.Instance.m_CardItem[0].m_NameLabel.text);
        Assert.Equal(cards + 1, GameManager.PlayerDataPool.PlayerCardBag.CardList.Count);
        Assert.Equal("0", draw.m_ShaoLaoLabel.text);
        // its close, once the background's tween is over
        LobbyFixture.RunFrames(() => false, 0.6);
        DrawCardNormalWindow.Instance.OnCloseClick();
        Assert.True(LobbyFixture.RunFrames(() => DrawCardNormalWindow.Instance == null, 5), "the cards' window closed");

        // no ticket left, once the draw's lock is over: the notice, and no card comes
        LobbyFixture.RunFrames(() => false, 2.1);
        draw.OnNormalEnterClick();
        Assert.True(LobbyFixture.RunFrames(() => CenterNoticeController.Instance != null && CenterNoticeController.Instance.m_NoticeLabel[0].text == "少牢不足，无法祈灵", 5));
        Assert.Equal(cards + 1, GameManager.PlayerDataPool.PlayerCardBag.CardList.Count);

        GameManager.LeaveJiSiScene();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene is LobbyScene && !GameManager.LoadingScene && MainUI.Ins != null, 10));
    }

    // The advanced draw: one ticket (195) gives the card's own window; so does the UP event's draw, from its button, and
    // the UP count rises; the ten-pull takes ten, its meteors fly and its window shows the ten cards and closes; with
    // no ticket left, the advanced draw offers the tickets to buy and sends nothing. While the UP event runs, an
    // advanced draw first tells of it, and the notice's cancel draws on.
    [Fact]
    public void AdvancedDrawUPDrawAndTenPullTakeTheirTicketsThenWithoutTicketsOfferThem()
    {
        MainUI.Ins.OpenDrawCard();
        Assert.True(LobbyFixture.RunFrames(() => DrawCardController.Instance != null && !GameManager.LoadingScene, 10));
        LobbyFixture.RunFrames(() => false, 0.2);
        DrawCardController draw = DrawCardController.Instance;
        MeshAndRTTexturePainter painter = ((JiSiScene)GameManager.CurScene).painter;
        ItemPack pack = GameManager.PlayerDataPool.CommonPack;
        int cards = GameManager.PlayerDataPool.PlayerCardBag.CardList.Count;

        Assert.True(draw._drawCardUpObj.activeSelf);
        draw.OnAdvanceEnterClick();
        Assert.True(draw._drawCardNoticeWndObj.activeSelf);
        draw.OnDrawCardNoticeCancelClick();
        painter.OnBegin2();
        painter.m_state = MeshAndRTTexturePainter.OverState;
        Assert.True(LobbyFixture.RunFrames(() => DrawCardAdvanceWindow.Instance != null && DrawCardAdvanceWindow.Instance.m_NameLabel.text == "小岚", 10), "the card");
        Assert.Equal("太牢：11", DrawCardAdvanceWindow.Instance.m_MaterialLabel.text);
        Assert.Equal(cards + 1, GameManager.PlayerDataPool.PlayerCardBag.CardList.Count);
        DrawCardAdvanceWindow.Instance.OnCloseBtnClick();
        Assert.True(LobbyFixture.RunFrames(() => DrawCardAdvanceWindow.Instance == null, 5));

        LobbyFixture.RunFrames(() => false, 2.1);
        draw.OnWeigetBtnClick();
        draw.OnWeightSingleEnterClick();
        painter.OnBegin2();
        painter.m_state = MeshAndRTTexturePainter.OverState;
        Assert.True(LobbyFixture.RunFrames(() => DrawCardAdvanceWindow.Instance != null && DrawCardAdvanceWindow.Instance.m_MaterialLabel.text == "太牢：10", 10), "the UP draw's card");
        Assert.Equal(cards + 2, GameManager.PlayerDataPool.PlayerCardBag.CardList.Count);
        Assert.True(LobbyFixture.RunFrames(() => draw._drawCardUpNumberLabel.text == "UP次数：1/10000", 5), "the UP count");
        DrawCardAdvanceWindow.Instance.OnCloseBtnClick();
        Assert.True(LobbyFixture.RunFrames(() => DrawCardAdvanceWindow.Instance == null, 5));

        LobbyFixture.RunFrames(() => false, 2.1);
        draw.OnAdvanceComboEnterClick();
        draw.OnDrawCardNoticeCancelClick();
        painter.OnBegin2();
        painter.m_state = MeshAndRTTexturePainter.OverState;
        // the meteors fly, explode, and the ten cards show, each in its slot
        Assert.True(LobbyFixture.RunFrames(() => draw._jumpComboAnimObj.activeSelf, 10), "the skip button");
        Assert.True(LobbyFixture.RunFrames(() => DrawCardComboWindow.Instance != null && DrawCardComboWindow.Instance._xingYaoCount.text == "(0/10)", 10), "the ten cards");
        Assert.Equal(cards + 12, GameManager.PlayerDataPool.PlayerCardBag.CardList.Count);
        Assert.Equal(10, ((JiSiScene)GameManager.CurScene).curveCom.curvs.Count);
        DrawCardComboWindow combo = DrawCardComboWindow.Instance;
        Assert.Equal(10, combo.m_CardName.Count(name => name.gameObject.activeSelf && name.text == "小岚"));
        // its share button, once the cards have flown in: the draw's picture to share
        Assert.True(LobbyFixture.RunFrames(() => DrawCardComboWindow.Instance._shareObj.activeSelf, 5), "the share button");
        DrawCardComboWindow.Instance.OnShareBtnClick();
        Assert.True(LobbyFixture.RunFrames(() => ShareWindowControllor.Instance != null && ShareWindowControllor.Instance.PicPath.Length > 0, 5), "the draw's picture");
        ShareWindowControllor.Instance.OnClickClose();
        // its close, once its 3 seconds are over
        LobbyFixture.RunFrames(() => false, 3.1);
        combo.OnCloseClick();
        Assert.True(LobbyFixture.RunFrames(() => DrawCardComboWindow.Instance == null, 5), "the ten cards' window closed");


        // no ticket left: the offer to buy them, and nothing sent
        LobbyFixture.RunFrames(() => false, 2.1);
        draw.OnAdvanceEnterClick();
        draw.OnDrawCardNoticeCancelClick();
        Assert.True(LobbyFixture.RunFrames(() => UIRechargeTipEx.Instance() != null && UIRechargeTipEx.Instance().m_ContentLabel.text == "太牢不足，是否用钻石购买？", 5), "the offer");
        UIRechargeTipEx.Instance().OnClickCancle();
        Assert.Equal(cards + 12, GameManager.PlayerDataPool.PlayerCardBag.CardList.Count);

        GameManager.LeaveJiSiScene();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene is LobbyScene && !GameManager.LoadingScene && MainUI.Ins != null, 10));
    }

    // The lucky gift that the draws offer, from the main window's gift button: its page lists it; bought for bound
    // diamonds, its item comes and it is offered no more, and the window with no gift left closes.
    [Fact]
    public void LuckyGiftOfTheDrawsIsBoughtForBoundDiamonds()
    {
        PlayerData data = GameManager.PlayerDataPool;
        Assert.True(LobbyFixture.RunFrames(() => MainUI.Ins.m_LuckyGift.m_LuckyGIft.activeSelf, 5), "the gift button");
        MainUI.Ins.m_LuckyGift.OnClick();
        Assert.True(LobbyFixture.RunFrames(() => DrawCardGiftController.instance != null && DrawCardGiftController.instance.gameObject.activeInHierarchy, 5), "the draws' gifts");
        DrawCardGiftItem gift = DrawCardGiftController.instance.m_PageWrapController.GetComponentInChildren<DrawCardGiftItem>();
        Assert.Equal("新手礼包", gift.Name.text);
        Assert.Equal("30", gift.Price1.text);
        Assert.StartsWith("剩余", gift.timeLb.text);

        long bound = data.GetBindYuanBao();
        int bags = data.CommonPack.GetItemCountByDataId(10004);
        gift.OnClickItem();
        gift.itemInfo.OnClickBy();
        Assert.True(LobbyFixture.RunFrames(() => MessageBoxController.Instance != null && MessageBoxController.Instance.m_ContentLabel.text == "确定花费30绑定钻石购买新手礼包吗？", 5), "the question");
        MessageBoxController.Instance.OnOKBtnClick();
        Assert.True(LobbyFixture.RunFrames(() => data.CommonPack.GetItemCountByDataId(10004) == bags + 1 && data.GetBindYuanBao() == bound - 30, 10), "the gift bought");
        Assert.True(LobbyFixture.RunFrames(() => LuckyGiftController.Instance() == null && !MainUI.Ins.m_LuckyGift.m_LuckyGIft.activeSelf, 5), "no gift left");
    }
}

// The draw's rooms, with a program of its own, whose tickets (item 195, which a leader room takes) no draw has taken.
[Collection("EngineLoop")]
public class DrawRoomTests : IClassFixture<LobbyFixture>
{
    // From the leader draw: the list shows another player's room (GameServer.txt drawRoom1); a room made holds the player
    // as its leader with two empty seats, and its paper button shows the papers of the player's draws (drawPapers); the
    // leader leaves it after the question, and the listed room is joined, the player its second.
    [Fact]
    public void ARoomMadeHoldsThePlayerAndTheListedRoomIsJoined()
    {
        MainUI.Ins.OpenDrawCard();
        Assert.True(LobbyFixture.RunFrames(() => DrawCardController.Instance != null && !GameManager.LoadingScene, 10));
        LobbyFixture.RunFrames(() => false, 0.2);
        DrawCardController.Instance.OnLeaderEnterClick();
        DrawCardRoomListWindow list = null;
        Assert.True(LobbyFixture.RunFrames(() => (list = DrawCardRoomListWindow.Instance) != null && list.m_RoomItemList[0].m_RoomIdLabel.text == "8001", 5), "the room list");
        Assert.False(list.m_RoomItemList[1].m_NormalRoom.activeSelf);

        list.OnCreateRoomClick();
        list.m_CreateRoomWindow.m_EnterTypeTab.GetTabButton("Tab-Open").OnTabClick();
        list.m_CreateRoomWindow.OnCreateRoomOKClick();
        DrawCardMyRoomWindow room = null;
        Assert.True(LobbyFixture.RunFrames(() => (room = DrawCardMyRoomWindow.Instance) != null && room.m_MemberItem[0].m_PlayerName.text == LoginData.user.name, 5), "the room made");
        Assert.True(room.m_MemberItem[0].m_LeaderMask.activeSelf);
        Assert.Equal("开始", room.m_DrawBtnLabel.text);
        Assert.True(room.m_MemberItem[1].m_InviteBtn.activeSelf && room.m_MemberItem[2].m_InviteBtn.activeSelf);
        Assert.Null(DrawCardRoomListWindow.Instance);
        room.OnPaperClick();
        Assert.True(LobbyFixture.RunFrames(() => DrawCardPaperWindow.Instance != null && DrawCardPaperWindow.Instance.m_PaperItem[0].m_CountLabel.text == "+2", 5), "the papers");
        Assert.Equal("+1", DrawCardPaperWindow.Instance.m_PaperItem[1].m_CountLabel.text);
        DrawCardPaperWindow.Instance.OnCloseClick();

        room.HandleControllerClose();
        Assert.True(LobbyFixture.RunFrames(() => TimedModesTests.Confirm() && (list = DrawCardRoomListWindow.Instance) != null && DrawCardMyRoomWindow.Instance == null
            && list.m_RoomItemList[0].m_RoomIdLabel.text == "8001", 5), "left, the list again");
        list.m_RoomItemList[0].OnJoinClick();
        Assert.True(LobbyFixture.RunFrames(() => (room = DrawCardMyRoomWindow.Instance) != null && room.m_MemberItem[1].m_PlayerName.text == LoginData.user.name, 5), "the room joined");
        Assert.Equal("Gina", room.m_MemberItem[0].m_PlayerName.text);
        Assert.Equal("准备", room.m_DrawBtnLabel.text);
        Assert.True(room.m_MemberItem[0].m_LeaderMask.activeSelf);
        room.HandleControllerClose();
        Assert.True(LobbyFixture.RunFrames(() => DrawCardMyRoomWindow.Instance == null && DrawCardRoomListWindow.Instance != null, 5), "left");

        GameManager.LeaveJiSiScene();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene is LobbyScene && !GameManager.LoadingScene && MainUI.Ins != null, 10));
    }

    // The cloud summon's page of the events window (Activity row 1901, open by the game config): its award (DrawCardCloudSummon
    // row 1, the friends that its share calls come, GameServer.txt cloudSummonState) taken, its items into the bag.
    [Fact]
    public void TheCloudSummonsAwardIsTaken()
    {
        MainUI.Ins.OnClickLevelFund();
        ActivityTabButton tab = null;
        Assert.True(LobbyFixture.RunFrames(() => ActivityRootController.Instance != null
            && (tab = ActivityRootController.Instance.m_ItemListWrap.GetComponentsInChildren<ActivityTabButton>().FirstOrDefault(t => t.TabType == 1901)) != null, 5), "the cloud summon's tab");
        tab.OnTabClick();
        CloudSummon page = null;
        Assert.True(LobbyFixture.RunFrames(() => (page = CloudSummon.Ins) != null && page._dropPreviewArray[0].nameLab.text == "灵石", 5), "its award");
        Assert.True(page._getAwardButton.activeSelf && !page._finishedButton.activeSelf);
        int stones = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(10002);

        page.OnClickAward();
        Assert.True(LobbyFixture.RunFrames(() => page._finishedButton.activeSelf && !page._getAwardButton.activeSelf, 5), "taken");
        Assert.Equal(stones + 2, GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(10002));
        ActivityRootController.Instance.Close();
    }
}

using Xunit;

// Job 7, drawing cards: the draw scene from the main window, a normal draw with the player's ticket, and one without;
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

        // no ticket left, once the draw's lock is over: the notice, and no card comes
        LobbyFixture.RunFrames(() => false, 2.1);
        draw.OnNormalEnterClick();
        Assert.True(LobbyFixture.RunFrames(() => CenterNoticeController.Instance != null && CenterNoticeController.Instance.m_NoticeLabel[0].text == "少牢不足，无法祈灵", 5));
        Assert.Equal(cards + 1, GameManager.PlayerDataPool.PlayerCardBag.CardList.Count);

        GameManager.LeaveJiSiScene();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene is LobbyScene && !GameManager.LoadingScene && MainUI.Ins != null, 10));
    }

    // The advanced draw: one ticket (195) gives the card's own window; so does the UP event's draw, from its button; the
    // ten-pull takes ten and shows the ten cards; with no ticket left, the advanced draw offers the tickets to buy and
    // sends nothing. While the UP event runs, an advanced draw first tells of it, and the notice's cancel draws on.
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
        DrawCardAdvanceWindow.Instance.OnCloseBtnClick();
        Assert.True(LobbyFixture.RunFrames(() => DrawCardAdvanceWindow.Instance == null, 5));

        LobbyFixture.RunFrames(() => false, 2.1);
        draw.OnAdvanceComboEnterClick();
        draw.OnDrawCardNoticeCancelClick();
        painter.OnBegin2();
        painter.m_state = MeshAndRTTexturePainter.OverState;
        // the meteors' flight needs the scene's art (its curve's points, its camera): the skip button shows the cards
        Assert.True(LobbyFixture.RunFrames(() => draw._jumpComboAnimObj.activeSelf, 10), "the skip button");
        draw.JumpComboAnimation();
        Assert.True(LobbyFixture.RunFrames(() => DrawCardComboWindow.Instance != null && DrawCardComboWindow.Instance._xingYaoCount.text == "(0/10)", 10), "the ten cards");
        Assert.Equal(cards + 12, GameManager.PlayerDataPool.PlayerCardBag.CardList.Count);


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

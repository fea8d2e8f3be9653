using System.Linq;
using Xunit;

// Cards: a card's intimacy, gifts given to it (CardIntimacyGift row 1, GameServer.txt intimacyGiftExp), its level raised
// and a title of CardIntimacyTitle worn;
// the collection hub and its pages, the card stories among them; the evaluations of a card's story and of the card.
[Collection("EngineLoop")]
public class CardLoveTests : IClassFixture<LobbyFixture>
{
    static bool Noticed(string text)
    {
        return LobbyFixture.RunFrames(() => CenterNoticeController.Instance != null
            && CenterNoticeController.Instance.m_NoticeLabel.Any(l => l.text == text), 5);
    }

    [Fact]
    public void GiftsGivenToTheCardRaiseItsIntimacyAndItsLevel()
    {
        MainUI.Ins.OpenCardBag();
        Assert.True(LobbyFixture.RunFrames(() => CardBagController.Instance != null && CardBagController.Instance.CardList.Count == 2, 5));
        CardBagController bag = CardBagController.Instance;
        CardBagItemLogic[] items = bag.m_CardListWrap.GetComponentsInChildren<CardBagItemLogic>();

        // the first card's intimacy and its two gifts; the first given
        Card card = items.Single(i => i.Card.CardId == 1).Card;
        items.Single(i => i.Card.CardId == 1).OnItemClick();
        bag.m_CardInfoWindow.m_InfoTab.GetTabButton("Tab05-Intimacy").OnTabClick();
        IntimacyController intimacy = IntimacyController.Instance();
        Assert.Equal("欢聚度1级", intimacy.m_Level[0].text);
        Assert.Equal("0/20", intimacy.m_ExpNUm.text);
        Assert.Equal(new[] { "5", "1" }, intimacy.m_GiftItem.Select(g => g.m_NumLbl.text));
        intimacy.m_GiftItem[0].OnGiveItemClick();
        Assert.True(LobbyFixture.RunFrames(() => card.GetIntimacyExp() == 10 && intimacy.m_ExpNUm.text == "10/20", 5));
        Assert.Equal("4", intimacy.m_GiftItem[0].m_NumLbl.text);
        Assert.False(intimacy.m_UpLevel.activeSelf);

        // a gift at once, within the gifts' cool-down, is not given
        intimacy.m_GiftItem[0].OnGiveItemClick();
        Assert.False(LobbyFixture.RunFrames(() => card.GetIntimacyExp() != 10, 0.3));

        // a second gift, once the gifts' cool-down is over, fills the level: the level raised, and the window that tells it
        Assert.True(LobbyFixture.RunFrames(() => !GameManager.CDManager.GetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.CARD_INTIMACY), 3));
        intimacy.m_GiftItem[0].OnGiveItemClick();
        Assert.True(LobbyFixture.RunFrames(() => intimacy.m_UpLevel.activeSelf, 5));
        intimacy.OnUpLvClick();
        Assert.True(LobbyFixture.RunFrames(() => card.GetIntimacyLevel() == 2 && intimacy.m_UpWindowLogic.gameObject.activeSelf, 5));
        Assert.Equal("欢聚度提升至2级", intimacy.m_UpWindowLogic.m_LevelLabel.text);
        Assert.Equal("欢聚度2级", intimacy.m_Level[0].text);
        intimacy.m_UpWindowLogic.OnCloseClick();
        Assert.False(intimacy.m_PopWindowRoot.activeSelf);

        // the title list: the two titles and the card's special one; the special one, still locked, gives its notice,
        // and the first title is worn
        intimacy.OnIntimacyTitleClick();
        IntimacyTitle titles = intimacy.m_TitleSelectLogic;
        Assert.Equal(3, titles.m_Controller.ItemCount);
        IntimacyTitleItem[] rows = titles.m_Controller.GetComponentsInChildren<IntimacyTitleItem>();
        rows[2].OnClickItem();
        titles.OnClickUse();
        Assert.True(Noticed("尚未解锁"));
        rows[0].OnClickItem();
        Assert.True(rows[0].m_ChooseObj.activeSelf);
        titles.OnClickUse();
        Assert.True(LobbyFixture.RunFrames(() => card.Intimacy.ActivateIntimacyTitle == 1 && rows[0].m_IsUseObj.activeSelf, 5), "the title worn");
        titles.OnExitClick();
        bag.OnCloseClick();
        bag.OnCloseClick();
    }

    // the card stories open on the main cards' tab, which their code chooses; the story of the first card (CardIntimacyAward row 1, its story lines the new player's finished one) and its evaluations:
    // other players' two (GameServer.txt cardStoryEvaluates), one typed too long cut, the player's posted
    [Fact]
    public void AnEvaluationPostedJoinsTheCardStorysEvaluations()
    {
        CollectionRoot hub = OpenCollection();
        hub.OnClickCardStory();
        Assert.True(LobbyFixture.RunFrames(() => CardStoryController.Instance != null, 5));
        CardStoryController story = CardStoryController.Instance;
        Assert.True(LobbyFixture.RunFrames(() => story.m_TotalTab.GetHighlightTab() != null, 5), "the tab that the window opens on");
        Assert.Equal("MainStory", story.m_TotalTab.GetHighlightTab().name);
        CardStoryMainItem item = story.m_MainStoryGrid.GetComponentsInChildren<CardStoryMainItem>().Single();
        Assert.Equal(1, item.Id);
        story.OnItemClick(item);
        Assert.True(LobbyFixture.RunFrames(() => story.m_MainStoryDetail.gameObject.activeSelf, 5));
        Assert.Equal("初入江湖", story.m_MainStoryDetail.m_StoryLineItem[0].m_TitleLabel.text);

        story.m_MainStoryDetail.OnClickEvaluate();
        Assert.True(LobbyFixture.RunFrames(() => CardStoryEvaluateController.Ins != null && CardStoryEvaluateController.Ins.EvaluateNum.text == "2", 5));
        CardStoryEvaluateController evaluate = CardStoryEvaluateController.Ins;
        Assert.Equal(new[] { "Alice", "Bob" }, Labels(evaluate, "Name").OrderBy(n => n));

        // typed too long: the notice, and the input cut to fifty
        evaluate.input.value = new string('好', 51);
        Assert.True(LobbyFixture.RunFrames(() => CenterNoticeController.Instance != null && CenterNoticeController.Instance.m_NoticeLabel[0].text == "评论不能超过50字", 5));
        Assert.Equal(50, evaluate.input.value.Length);

        evaluate.input.value = "我也喜欢";
        evaluate.OnClickSend();
        Assert.True(LobbyFixture.RunFrames(() => evaluate.EvaluateNum.text == "3", 5));
        Assert.Contains("我也喜欢", Labels(evaluate, "word"));
        Assert.Contains(LoginData.user.name, Labels(evaluate, "Name"));
        evaluate.OnClose();
        story.Close();
        hub.OnClickClose();
        Assert.True(LobbyFixture.RunFrames(() => CardStoryController.Instance == null && CollectionRoot._Ins == null, 5), "closed");
    }

    // the main window's collection button opens the hub
    static CollectionRoot OpenCollection()
    {
        MainUI.Ins.OnClickOpenCollection();
        Assert.True(LobbyFixture.RunFrames(() => CollectionRoot._Ins != null, 5), "the collection");
        return CollectionRoot._Ins;
    }

    // The collection hub leads to its pages: the talismans (TalismanSkin's one, not owned), the legends (none), the cards
    // and the intimacy; the hub does not open again over a page.
    [Fact]
    public void TheCollectionLeadsToItsPages()
    {
        CollectionRoot hub = OpenCollection();
        hub.OnClickTalisman();
        Assert.True(LobbyFixture.RunFrames(() => CollectionTalismanController._Ins != null && CollectionTalismanController._Ins.m_UnLockCountLabel.text == "0/1", 5), "the talismans");
        Assert.True(CollectionRoot.mutex);
        CollectionTalismanController.ForceClose();
        Assert.True(LobbyFixture.RunFrames(() => CollectionTalismanController._Ins == null && !CollectionRoot.mutex, 5), "closed");

        hub.OnClickLegend();
        Assert.True(LobbyFixture.RunFrames(() => CardStarTests.Window<CollectionLegendController>(UIInfo.CollectionLegendRoot) != null
            && CardStarTests.Window<CollectionLegendController>(UIInfo.CollectionLegendRoot).m_GetCountLabel.text == "0/0", 5), "the legends");
        UIManager.CloseUI(UIInfo.CollectionLegendRoot);

        hub.OnClickCard();
        Assert.True(LobbyFixture.RunFrames(() => CollectionFulingController.Instance != null, 5), "the cards");
        UIManager.CloseUI(UIInfo.CollectionCardRoot);
        hub.OnClickIntimacy();
        Assert.True(LobbyFixture.RunFrames(() => CollectionIntimacyController.Instance != null, 5), "the intimacy");
        UIManager.CloseUI(UIInfo.CollectionIntimacyRoot);
        hub.OnClickClose();
        Assert.True(LobbyFixture.RunFrames(() => CollectionRoot._Ins == null, 5), "the hub closed");
    }

    // the first card's board of evaluations, from its info window: empty at first, the player's posted joins it
    [Fact]
    public void AnEvaluationPostedJoinsTheCardsBoard()
    {
        MainUI.Ins.OpenCardBag();
        Assert.True(LobbyFixture.RunFrames(() => CardBagController.Instance != null && CardBagController.Instance.CardList.Count == 2, 5));
        CardBagController bag = CardBagController.Instance;
        bag.m_CardListWrap.GetComponentsInChildren<CardBagItemLogic>().Single(i => i.Card.CardId == 1).OnItemClick();
        bag.m_CardInfoWindow.OnCommentButtonClick();
        Assert.True(LobbyFixture.RunFrames(() => EvaluateController.Ins != null && EvaluateController.Ins.EvaluateNum.text == "0", 5), "the board");
        EvaluateController board = EvaluateController.Ins;
        Assert.True(board.EmptyBg.activeSelf);

        board.input.value = "好卡";
        board.OnClickSend();
        Assert.True(LobbyFixture.RunFrames(() => board.EvaluateNum.text == "1", 5), "posted");
        Assert.False(board.EmptyBg.activeSelf);
        HyperlinkBase item = board.WrapController.GetComponentsInChildren<HyperlinkBase>()[0];
        Assert.Equal("好卡", item.word.text);
        Assert.Equal(LoginData.user.name, item.GetComponentsInChildren<UILabel>().Single(l => l.name == "Name").text);
        board.OnClose();
        bag.OnCloseClick();
    }

    // the texts of the evaluation items' labels of that field
    static string[] Labels(CardStoryEvaluateController evaluate, string field)
    {
        return evaluate.WrapController.GetComponentsInChildren<UILabel>().Where(l => l.name == field && l.gameObject.activeInHierarchy).Select(l => l.text).ToArray();
    }
    // the predestined love: the lobby's gate keeper takes the player to the city, where the matchmaker's dialog starts a
    // bond; the server's start opens its window with the player on the left, to choose a card and invite a friend;
    // leaving it ends the bond
    [Fact]
    public void APredestinedLoveStartsAtTheMatchmaker()
    {
        Keepers.ToCity();
        Keepers.Tap(Games.GlobeDefine.GlobeVar.TutorialCardLove_SceneId_LuoYang);
        ArenaTests.Talk(Games.GlobeDefine.GlobeVar.TutorialCardLove_DialogId);
        Assert.True(LobbyFixture.RunFrames(() => CardLoveController.Instance() != null, 5), "the predestined love");
        CardLoveController love = CardLoveController.Instance();
        Assert.Equal("1", love.m_HeadInfoLeft.m_UserLevel.text);
        Assert.Equal("选择卡牌", love.m_StateLeft.text);
        Assert.True(love.m_AddFriendObj.activeSelf);
        Assert.True(love.m_BtnBondOff.activeSelf);
        Assert.True(GameManager.PlayerDataPool.CardLoveBond.IsCreater);

        // ready with no card gives its notice; the second of the card choice's two cards chosen and made ready; the
        // bond waits for the partner's card
        love.OnClickPrepareLeft();
        Assert.True(Noticed("请先选择符灵"));
        love.OnClickAddCard();
        CardBagItemLogic[] rows = love.m_CardChooseLeft.m_ListWrap.GetComponentsInChildren<CardBagItemLogic>();
        Assert.Equal(2, rows.Length);
        rows[1].OnClick();
        Assert.True(rows[1].m_SelectFrame.activeSelf);
        love.m_CardChooseLeft.OnClickChooseOk();
        Assert.False(love.m_CardChooseLeft.gameObject.activeSelf);
        love.OnClickPrepareLeft();
        Assert.Equal(rows[1].Card.Guid, GameManager.PlayerDataPool.CardLoveBond.CardGuid);
        Assert.Equal("已选择符灵", love.m_StateLeft.text);
        // the server's answer: the bond keeps the card, waiting for the partner
        LobbyFixture.RunFrames(() => false, 0.3);
        Assert.Equal(rows[1].Card.Guid, GameManager.PlayerDataPool.CardLoveBond.CardGuid);
        Assert.Equal((int)CARD_LOVE_STEP.CREATER_INIT, GameManager.PlayerDataPool.CardLoveBond.Step);
        love.OnClickBond();
        Assert.True(Noticed("双方都选好符灵并准备后才能结缘"));

        love.OnReturnClick();
        Assert.True(LobbyFixture.RunFrames(() => CardLoveController.Instance() == null, 5), "closed");
        Assert.False(GameManager.PlayerDataPool.CardLoveBond.IsCreater);
        Keepers.ToLobby();
    }
}

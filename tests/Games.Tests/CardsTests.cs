using System.Linq;
using ProtobufPacket;
using Xunit;

// Cards: the card bag from the main window, and a card's level raised with the player's other card as material.
[Collection("EngineLoop")]
public class CardsTests : IClassFixture<LobbyFixture>
{
    [Fact]
    public void CardBagListsTheCardsAndACardFedWithTheOtherRisesALevel()
    {
        MainUI.Ins.OpenCardBag();
        Assert.True(LobbyFixture.RunFrames(() => CardBagController.Instance != null && CardBagController.Instance.CardList.Count == 2, 5));
        CardBagController bag = CardBagController.Instance;
        Assert.Equal("2/800", bag.m_CountLabel.text);
        CardBagItemLogic[] items = bag.m_CardListWrap.GetComponentsInChildren<CardBagItemLogic>();
        Assert.Equal("小岚", items.Single(i => i.Card.CardId == 7).m_NameLabel.text);

        // the first card's info, then its growth: the level window
        Card card = items.Single(i => i.Card.CardId == 1).Card;
        items.Single(i => i.Card.CardId == 1).OnItemClick();
        bag.m_CardInfoWindow.OnGrowthClick();
        CardLevelWindow level = CardLevelWindow.Instance;
        Assert.Equal("1级", level.m_LevelLabel.text);

        // no material chosen: the notice, and the card stays
        level.OnLevelUpClick();
        Assert.True(LobbyFixture.RunFrames(() => CenterNoticeController.Instance != null && CenterNoticeController.Instance.m_NoticeLabel[0].text == "请先选择修炼材料", 5));
        Assert.Equal(1, card.Level);

        // the other card as material: the server's answer raises the card, takes the material and the gold shown
        bag.m_GrowthWindow.m_CardListWrap.GetComponentsInChildren<CardBagItemLogic>().Single().OnItemClick();
        Assert.Equal("50", level.m_CostMoneyLabel.text);
        long gold = GameManager.PlayerDataPool.GetGold();
        level.OnLevelUpClick();
        Assert.True(LobbyFixture.RunFrames(() => card.Level == 2 && GameManager.PlayerDataPool.GetGold() == gold - 50, 5));
        Assert.Equal("2级", level.m_LevelLabel.text);
        Assert.Same(card, GameManager.PlayerDataPool.PlayerCardBag.CardList.Single());

        // the card shared: the share window's card board names it and its level
        bag.OnShare();
        Assert.True(LobbyFixture.RunFrames(() => ShareWindowControllor.Instance != null, 5), "the share window");
        UIShareBoard_SingleCard board = ShareWindowControllor.Instance.m_ShareBoards[(int)ShareController.ShareBoardType.SingleCard].GetComponent<UIShareBoard_SingleCard>();
        Assert.True(LobbyFixture.RunFrames(() => board.m_ShareCardName.text == "我的卡牌：剑客", 5), "the card's name");
        Assert.StartsWith("等级2/", board.m_CardLevel.text);
        ShareWindowControllor.Instance.OnClickClose();
    }

    // the head icon: a chosen skin's from awakening 2 up, below it the awakening stage's own (Card table row 8, CardSkinData row 1)
    [Fact]
    public void HeadIconTakesTheSkinOnlyFromAwakeningTwoUp()
    {
        Card card = new Card();
        card.BuildFromProtoCard(new _CARD { Guid = 1, CardId = 8, Level = 1, Star = 1, Awakening = 1, CurSkinId = 1 });
        Assert.Equal("head_2", card.GetHeadIcon());
        card.Awakening = 2;
        Assert.Equal("skin_1", card.GetHeadIcon());
    }
}

// Cards, with a program of its own (the bag's two cards): the first card's star raised with the other as material.
[Collection("EngineLoop")]
public class CardStarTests : IClassFixture<LobbyFixture>
{
    // a window of UIInfo, once open
    internal static T Window<T>(UIPathData path) where T : UnityEngine.Component
    {
        UnityEngine.GameObject ui = UIManager.Instance().GetUILayer(path.uiType).GetUI(path.path);
        return ui != null && ui.activeInHierarchy ? ui.GetComponent<T>() : null;
    }

    [Fact]
    public void ACardFedWithACardOfItsStarRisesAStar()
    {
        MainUI.Ins.OpenCardBag();
        Assert.True(LobbyFixture.RunFrames(() => CardBagController.Instance != null && CardBagController.Instance.CardList.Count == 2, 5));
        CardBagController bag = CardBagController.Instance;
        CardBagItemLogic item = bag.m_CardListWrap.GetComponentsInChildren<CardBagItemLogic>().Single(i => i.Card.CardId == 1);
        Card card = item.Card;
        item.OnItemClick();
        bag.m_CardInfoWindow.OnGrowthClick();
        bag.m_GrowthWindow.m_GrowthTab.GetTabButton("Tab2-Star").OnTabClick();
        CardStarWindow star = CardStarWindow.Instance;
        Assert.Equal("100", star.m_CostMoneyLabel.text);     // the game config's gold a material slot, one slot

        // no material chosen: the notice, and the card stays
        if (CenterNoticeController.Instance != null)
            CenterNoticeController.Instance.m_NoticeLabel[0].text = string.Empty;
        star.OnStarClick();
        Assert.True(LobbyFixture.RunFrames(() => CenterNoticeController.Instance != null && CenterNoticeController.Instance.m_NoticeLabel[0].text == "请先选择修炼材料", 5));
        Assert.Equal(1, card.Star);

        // the other card (of the card's star) as material: a star more for the gold shown, its level cap from the next star row
        bag.m_GrowthWindow.m_CardListWrap.GetComponentsInChildren<CardBagItemLogic>().Single().OnItemClick();
        long gold = GameManager.PlayerDataPool.GetGold();
        int attack = card.GetBaseAttrValue(AttrType.Attack);
        star.OnStarClick();
        CardStarUpWindow up = null;
        Assert.True(LobbyFixture.RunFrames(() => card.Star == 2 && (up = Window<CardStarUpWindow>(UIInfo.CardStarUp)) != null, 5));
        Assert.Equal(gold - 100, GameManager.PlayerDataPool.GetGold());
        Assert.Equal("3", up.m_PreMaxLevelLabel.text);
        Assert.Equal("5", up.m_CurMaxLevelLabel.text);
        Assert.True(card.GetBaseAttrValue(AttrType.Attack) > attack, "the star's attack");    // RoleAttrGrowUp: the level's row, the star's column
        Assert.Single(GameManager.PlayerDataPool.PlayerCardBag.CardList);
        up.OnCloseClick();
        bag.OnCloseClick();
        bag.OnCloseClick();
        bag.OnCloseClick();
    }
}

// Cards, with a program of its own (GameServer.txt cardPieces: ten pieces of card 7): the pieces made into a card,
// which, fed to the other card 7, raises its skill (RoleBaseAttr row 3: one skill, SkillEx rows 7001 and 7002 its levels).
[Collection("EngineLoop")]
public class CardPieceTests : IClassFixture<LobbyFixture>
{
    [Fact]
    public void TheCardsPiecesAreMadeIntoTheCard()
    {
        MainUI.Ins.OpenCardBag();
        Assert.True(LobbyFixture.RunFrames(() => CardBagController.Instance != null && GameManager.PlayerDataPool.PlayerCardBag.CardPieceList.Count == 1, 5));
        CardBagController bag = CardBagController.Instance;
        bag.m_CardPieceTab.GetTabButton("Tab-Piece").OnTabClick();
        CardPieceItem piece = bag.m_CardPieceListWrap.GetComponentsInChildren<CardPieceItem>().Single();
        Assert.Equal("小岚", piece.m_NameLabel.text);
        Assert.True(piece.m_MakeIcon.activeSelf);

        // made, and asked again before the answer: the cooldown's notice
        piece.OnItemClick();
        piece.OnItemClick();
        Assert.True(LobbyFixture.RunFrames(() => CenterNoticeController.Instance != null && CenterNoticeController.Instance.m_NoticeLabel[0].text == "操作过于频繁，请稍后再试", 5));
        Assert.True(LobbyFixture.RunFrames(() => CardStarTests.Window<CardMakeResultWindow>(UIInfo.CardMakeResult) != null, 5));
        Assert.Equal("小岚", CardMakeResultWindow.Instance.m_NameLabel.text);
        Assert.Equal(3, GameManager.PlayerDataPool.PlayerCardBag.CardList.Count);
        Assert.Empty(GameManager.PlayerDataPool.PlayerCardBag.CardPieceList);
        UIManager.CloseUI(UIInfo.CardMakeResult);

        // the card made, fed to the first of its kind, raises its skill: the skill-up window
        bag.m_CardPieceTab.GetTabButton("Tab-Card").OnTabClick();
        LobbyFixture.RunFrames(() => false, 0.2);
        CardBagItemLogic first = bag.m_CardListWrap.GetComponentsInChildren<CardBagItemLogic>().First(i => i.Card.CardId == 7);
        Card card = first.Card;
        first.OnItemClick();
        bag.m_CardInfoWindow.OnGrowthClick();
        LobbyFixture.RunFrames(() => false, 0.2);
        bag.m_GrowthWindow.m_CardListWrap.GetComponentsInChildren<CardBagItemLogic>().Single(i => i.Card.CardId == 7).OnItemClick();
        CardLevelWindow.Instance.OnLevelUpClick();
        CardSkillUpWindow skillUp = null;
        Assert.True(LobbyFixture.RunFrames(() => (skillUp = CardStarTests.Window<CardSkillUpWindow>(UIInfo.CardSkillUp)) != null, 5), "the skill up");
        Assert.Equal(2, card.SkillLevel[0]);
        Assert.Equal("霜刃", skillUp.m_SkillUpItem[0].m_NameLabel.text);
        Assert.Equal(2, GameManager.PlayerDataPool.PlayerCardBag.CardList.Count);
        UIManager.CloseUI(UIInfo.CardSkillUp);
        bag.OnCloseClick();
        bag.OnCloseClick();
    }
}

// Cards, with a program of its own: the first card's first awakening (Card row 1: three stages; CardAwakening row 1: a
// spirit stone, three held; FunctionUnlock row 78 open at level 1).
[Collection("EngineLoop")]
public class CardAwakeningTests : IClassFixture<LobbyFixture>
{
    [Fact]
    public void TheCardAwakensForItsMaterial()
    {
        MainUI.Ins.OpenCardBag();
        Assert.True(LobbyFixture.RunFrames(() => CardBagController.Instance != null && CardBagController.Instance.CardList.Count == 2, 5));
        CardBagController bag = CardBagController.Instance;
        CardBagItemLogic item = bag.m_CardListWrap.GetComponentsInChildren<CardBagItemLogic>().Single(i => i.Card.CardId == 1);
        Card card = item.Card;
        item.OnItemClick();
        bag.m_CardInfoWindow.OnGrowthClick();
        bag.m_GrowthWindow.m_GrowthTab.GetTabButton("Tab3-Awakening").OnTabClick();
        CardAwakeningRootWindow awakening = CardAwakeningRootWindow.Instance;
        Assert.Equal("3/1", awakening.m_MaterialItem[0].m_CountLabel.text);

        // the second stage chosen first: its notice, and the card stays
        awakening.m_AwakeningTabItem[1].SendMessage("OnClick");
        awakening.OnAwakeningClick();
        Assert.True(LobbyFixture.RunFrames(() => CenterNoticeController.Instance != null && CenterNoticeController.Instance.m_NoticeLabel[0].text == "请先完成前一阶段的突破", 5));
        Assert.Equal(0, card.Awakening);

        // the first stage: the card awakens, its stage done, and the window of the awakening shows it
        awakening.m_AwakeningTabItem[0].SendMessage("OnClick");
        awakening.OnAwakeningClick();
        CardAwakeningUpWindow up = null;
        Assert.True(LobbyFixture.RunFrames(() => card.Awakening == 1 && (up = CardStarTests.Window<CardAwakeningUpWindow>(UIInfo.CardAwakeningUp)) != null, 5));
        Assert.Equal("Card_Awake1", up.m_CurAwakeningIcon.spriteName);
        Assert.True(awakening.m_AwakeningTabItem[0].m_FinishBG.activeSelf);
        up.OnCloseClick();

        // the awakening skin's model (CardSkinData row 7): a click on it plays its CardExtend row's voice
        awakening.m_AwakeningTabItem[1].OnAwakeningSkinClick();
        awakening.m_AwakeningSkinWindow.OnFakeClick();
        Assert.Equal(301, GameManager.SoundManager.GetCurRealSoundId());
        bag.OnCloseClick();
        bag.OnCloseClick();
        bag.OnCloseClick();
    }
}

// Cards, with a program of its own: the first card's skins (CardSkinData rows 2, 3; GameServer.txt cardSkins), one put on.
[Collection("EngineLoop")]
public class CardSkinTests : IClassFixture<LobbyFixture>
{
    [Fact]
    public void TheCardsSecondSkinIsPutOn()
    {
        MainUI.Ins.OpenCardBag();
        Assert.True(LobbyFixture.RunFrames(() => CardBagController.Instance != null && CardBagController.Instance.CardList.Count == 2, 5));
        CardBagController bag = CardBagController.Instance;
        CardBagItemLogic[] items = bag.m_CardListWrap.GetComponentsInChildren<CardBagItemLogic>();

        // the other card has no skin: its appearance tab gives the notice
        items.Single(i => i.Card.CardId == 7).OnItemClick();
        bag.m_CardInfoWindow.m_InfoTab.GetTabButton("Tab06-Appearance").OnTabClick();
        Assert.True(LobbyFixture.RunFrames(() => CenterNoticeController.Instance != null && CenterNoticeController.Instance.m_NoticeLabel[0].text == "小岚暂无其他装束", 5));
        Assert.Null(CardSkinWindow.Instance);
        bag.OnCloseClick();

        // the first card's skins, the second put on
        Card card = items.Single(i => i.Card.CardId == 1).Card;
        items.Single(i => i.Card.CardId == 1).OnItemClick();
        bag.m_CardInfoWindow.m_InfoTab.GetTabButton("Tab06-Appearance").OnTabClick();
        CardSkinWindow skins = CardSkinWindow.Instance;
        CardSkinItem[] skinItems = skins.m_ItemWrap.GetComponentsInChildren<CardSkinItem>();
        Assert.Equal(new[] { "素衣", "红装" }, skinItems.Select(i => i.m_NameLabel.text));
        skinItems[1].SendMessage("OnClick");
        Assert.True(skins.m_ReplaceObject.activeSelf);
        skins.OnReplaceClick();
        Assert.True(LobbyFixture.RunFrames(() => card.CurSkinId == 3 && skins.m_EquipedObject.activeSelf, 5));
        bag.OnCloseClick();
        bag.OnCloseClick();
    }
}

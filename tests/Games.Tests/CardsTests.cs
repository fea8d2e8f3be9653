using System.Linq;
using ProtobufPacket;
using Xunit;

// Job 5, cards: the card bag from the main window, and a card's level raised with the player's other card as material.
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

        // the other card as material: the server's answer raises the card and takes the material
        bag.m_GrowthWindow.m_CardListWrap.GetComponentsInChildren<CardBagItemLogic>().Single().OnItemClick();
        Assert.Equal("50", level.m_CostMoneyLabel.text);
        level.OnLevelUpClick();
        Assert.True(LobbyFixture.RunFrames(() => card.Level == 2, 5));
        Assert.Equal("2级", level.m_LevelLabel.text);
        Assert.Same(card, GameManager.PlayerDataPool.PlayerCardBag.CardList.Single());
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

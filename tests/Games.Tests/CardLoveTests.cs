using System.Linq;
using Xunit;

// Job 5, cards (third pass): a card's intimacy, a gift given to it (CardIntimacyGift row 1, GameServer.txt intimacyGiftExp).
[Collection("EngineLoop")]
public class CardLoveTests : IClassFixture<LobbyFixture>
{
    [Fact]
    public void AGiftGivenToTheCardRaisesItsIntimacy()
    {
        MainUI.Ins.OpenCardBag();
        Assert.True(LobbyFixture.RunFrames(() => CardBagController.Instance != null && CardBagController.Instance.CardList.Count == 2, 5));
        CardBagController bag = CardBagController.Instance;
        CardBagItemLogic[] items = bag.m_CardListWrap.GetComponentsInChildren<CardBagItemLogic>();

        // the other card has no intimacy: its tab gives the notice
        items.Single(i => i.Card.CardId == 7).OnItemClick();
        bag.m_CardInfoWindow.m_InfoTab.GetTabButton("Tab05-Intimacy").OnTabClick();
        Assert.True(LobbyFixture.RunFrames(() => CenterNoticeController.Instance != null && CenterNoticeController.Instance.m_NoticeLabel[0].text == "小岚没有欢聚度", 5));
        Assert.Null(IntimacyController.Instance());
        bag.OnCloseClick();

        // the first card's intimacy and its two gifts; the first given
        Card card = items.Single(i => i.Card.CardId == 1).Card;
        items.Single(i => i.Card.CardId == 1).OnItemClick();
        bag.m_CardInfoWindow.m_InfoTab.GetTabButton("Tab05-Intimacy").OnTabClick();
        IntimacyController intimacy = IntimacyController.Instance();
        Assert.Equal("欢聚度1级", intimacy.m_Level[0].text);
        int exp = card.GetIntimacyExp();
        Assert.Equal(exp + "/20", intimacy.m_ExpNUm.text);
        Assert.Equal(new[] { "5", "1" }, intimacy.m_GiftItem.Select(g => g.m_NumLbl.text));
        intimacy.m_GiftItem[0].OnGiveItemClick();
        Assert.True(LobbyFixture.RunFrames(() => card.GetIntimacyExp() == exp + 10 && intimacy.m_ExpNUm.text == (exp + 10) + "/20", 5));
        Assert.Equal("4", intimacy.m_GiftItem[0].m_NumLbl.text);
        bag.OnCloseClick();
        bag.OnCloseClick();
    }
}

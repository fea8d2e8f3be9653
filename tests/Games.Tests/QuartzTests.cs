using System.Linq;
using UnityEngine;
using Xunit;

// Equipment, with a program of its own (its one quartz is sold): the card's quartz taken off into the bag, put
// on the second card and taken off again in the orbment window's quartz tab, then sold in its sell tab (QuartzSell.txt's one star).
[Collection("EngineLoop")]
public class QuartzTests : IClassFixture<LobbyFixture>
{
    // the active rows of a list
    static T[] Rows<T>(ListWrapController list) where T : Component
    {
        return list.m_WrapContent.GetComponentsInChildren<T>().Where(r => r.gameObject.activeSelf).ToArray();
    }

    static void Click(Component row)
    {
        UIEventListener.Get(row.gameObject).onClick(row.gameObject);
    }

    [Fact]
    public void TheCardsQuartzComesOffGoesOnAndIsSold()
    {
        CardBag cards = GameManager.PlayerDataPool.PlayerCardBag;
        QuartzBag quartzBag = GameManager.PlayerDataPool.PlayerQuartzBag;
        Assert.True(LobbyFixture.RunFrames(() => cards.CardList.Any(c => c.Orbment.QuartzSlot[0].IsValid()), 10), "the quartz");
        Card card = cards.CardList.Single(c => c.Orbment.QuartzSlot[0].IsValid());
        ulong quartz = card.Orbment.QuartzSlot[0].Guid;

        // the card bag's orbment button on the card, then the quartz tab, and the card chosen in its list
        MainUI.Ins.OpenCardBag();
        Assert.True(LobbyFixture.RunFrames(() => CardBagController.Instance != null && CardBagController.Instance.CardList.Count == 2, 5), "the card bag");
        CardBagController bag = CardBagController.Instance;
        bag.m_CardListWrap.GetComponentsInChildren<CardBagItemLogic>().Single(i => i.Card == card).OnItemClick();
        bag.OnOrbmentClick();
        Assert.True(LobbyFixture.RunFrames(() => OrbmentController.Instance != null, 5), "the orbment window");
        OrbmentController orbment = OrbmentController.Instance;
        orbment.m_QuartzOpTab.GetTabButton("Tab01-Star").OnTabClick();
        QuartzEquipWindow equip = QuartzEquipWindow.Instance;
        Assert.Empty(Rows<QuartzItem>(equip.m_QuartzListWrap));
        Rows<CardBagItemLogic>(equip.m_CardListWrap).Single(i => i.Card == card).OnItemClick();
        Assert.Equal("烈焰之星", equip.m_SlotLabels[0].text);

        // taken off: the slot empty, the quartz in the bag's list
        equip.OnSlotClick(0);
        equip.OnUnEquipClick();
        Assert.True(LobbyFixture.RunFrames(() => !card.Orbment.QuartzSlot[0].IsValid() && quartzBag.GetQuartz(quartz) != null, 5), "taken off");
        Assert.Equal(string.Empty, equip.m_SlotLabels[0].text);
        Assert.Equal(string.Empty, orbment.m_SlotLabels[0].text);

        // put on the second card of the list from the bag's list
        Card other = cards.CardList.Single(c => c != card);
        Rows<CardBagItemLogic>(equip.m_CardListWrap).Single(i => i.Card == other).OnItemClick();
        Click(Rows<QuartzItem>(equip.m_QuartzListWrap).Single());
        Assert.True(Rows<QuartzItem>(equip.m_QuartzListWrap).Single().m_SelectedMark.activeSelf);
        equip.OnEquipClick();
        Assert.True(LobbyFixture.RunFrames(() => other.Orbment.QuartzSlot[0].Guid == quartz && quartzBag.GetQuartz(quartz) == null, 5), "put on");
        Assert.Equal("烈焰之星", equip.m_SlotLabels[0].text);
        Assert.Empty(Rows<QuartzItem>(equip.m_QuartzListWrap));

        // taken off again and sold: its price, then the gold
        equip.OnUnEquipClick();
        Assert.True(LobbyFixture.RunFrames(() => quartzBag.GetQuartz(quartz) != null, 5), "taken off again");
        orbment.m_QuartzOpTab.GetTabButton("Tab02-Sell").OnTabClick();
        QuartzSellWindow sell = QuartzSellWindow.Instance;
        Assert.Equal("0", sell.m_PriceLabel.text);
        Click(Rows<QuartzItem>(sell.m_QuartzListWrap).Single());
        Assert.Equal("100", sell.m_PriceLabel.text);
        long gold = GameManager.PlayerDataPool.BaseAttr.CurGoldCoin;
        sell.OnSellClick();
        Assert.True(LobbyFixture.RunFrames(() => quartzBag.GetQuartz(quartz) == null && GameManager.PlayerDataPool.BaseAttr.CurGoldCoin == gold + 100, 5), "sold");
        Assert.Empty(Rows<QuartzItem>(sell.m_QuartzListWrap));
        Assert.Equal("0", sell.m_PriceLabel.text);
        UIManager.CloseUI(UIInfo.OrbmentRoot);
    }
}

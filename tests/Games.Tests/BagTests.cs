using Games.Item;
using UnityEngine;
using Xunit;

// Items and the bag: MainUI's bag button, the items that the server gives a new player, use, sell, the list by type.
[Collection("EngineLoop")]
public class BagTests : IClassFixture<LobbyFixture>
{
    static BagRootItem Cell(BagRoot bag, int dataId)
    {
        foreach (BagRootItem cell in bag.m_ItemListWrap.GetComponentsInChildren<BagRootItem>())
            if (cell.GetItem != null && cell.GetItem.IsValid() && cell.GetItem.DataID == dataId)
                return cell;
        return null;
    }

    [Fact]
    public void BagShowsTheItemsUsesOneAndSellsAnotherButNotAnExpiredOne()
    {
        ItemPack pack = GameManager.PlayerDataPool.CommonPack;
        MainUI.Ins.OnBagBtnClick();
        BagRoot bag = null;
        Assert.True(LobbyFixture.RunFrames(() => (bag = CardStarTests.Window<BagRoot>(UIInfo.BagRoot)) != null, 10), "the bag opens");
        LobbyFixture.RunFrames(() => false, 0.2);

        // the items (three, the two draw tickets and the richman dice), the usable one first and chosen; the arena and guild tokens and the skin tickets are currencies, not listed
        Assert.Equal(9, pack.GetItemCount());
        Assert.NotNull(Cell(bag, 10002));
        Assert.NotNull(Cell(bag, 10003));
        Assert.NotNull(Cell(bag, 194));
        Assert.NotNull(Cell(bag, 195));
        Assert.Null(Cell(bag, Games.GlobeDefine.GlobeVar.ARENA_BADGE_ITEMID));
        Assert.Equal("体力药水", bag.currPitchOnItemName.text);
        Assert.Equal("5", bag.currPitchOnItemCount.text);
        Assert.True(bag.useBtn.activeSelf);

        // use one: the server takes it, the count shown follows, and the stamina of its row comes
        int stamina = GameManager.PlayerDataPool.BaseAttr.Stamina;
        bag.OnUseBtnClick();
        Assert.True(LobbyFixture.RunFrames(() => pack.GetItemCountByDataId(10001) == 4, 10), "the use");
        Assert.True(LobbyFixture.RunFrames(() => GameManager.PlayerDataPool.BaseAttr.Stamina == stamina + 20, 5), "the stamina");
        Assert.Equal("4", bag.currPitchOnItemCount.text);

        // sell one spirit stone for its price in gold
        long gold = GameManager.PlayerDataPool.BaseAttr.CurGoldCoin;
        Cell(bag, 10002).itemSlot.SendMessage("OnClick");
        Assert.Equal("灵石", bag.currPitchOnItemName.text);
        bag.OnSellBtnClick();
        Assert.Equal("5", bag.sellWindow.m_CoinLabel.text);
        bag.sellWindow.OnSellClick();
        Assert.True(LobbyFixture.RunFrames(() => pack.GetItemCountByDataId(10002) == 2, 10), "the sale");
        Assert.True(LobbyFixture.RunFrames(() => GameManager.PlayerDataPool.BaseAttr.CurGoldCoin == gold + 5, 10), "the gold");
        Assert.Equal("2", bag.currPitchOnItemCount.text);

        // the ticket's time is up: shown as expired, and its sale sends nothing
        Cell(bag, 10003).itemSlot.SendMessage("OnClick");
        Assert.Equal("已过期", bag.limitTimeLabel.text);
        bag.OnSellBtnClick();
        bag.sellWindow.OnSellClick();
        LobbyFixture.RunFrames(() => false, 0.5);
        Assert.Equal(1, pack.GetItemCountByDataId(10003));
        Assert.Equal(gold + 5, GameManager.PlayerDataPool.BaseAttr.CurGoldCoin);

        // the key items' tab lists the ticket alone
        bag.tabCtrl.GetTabButton((int)Games.GlobeDefine.ITEMPACK_UI_TYPE.KEY).OnTabClick();
        Assert.NotNull(Cell(bag, 10003));
        Assert.Null(Cell(bag, 10001));
        Assert.Null(Cell(bag, 10002));
        bag.CloseBtnClick();
    }
}

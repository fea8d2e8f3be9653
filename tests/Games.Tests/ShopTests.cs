using System.Linq;
using UnityEngine;
using Xunit;

// Shops: MainUI's shop button, a good bought in the common shop (and its drop list), a good's preview, a good
// that costs more diamonds than the player has, and a recharge that the billing stand-in answers unpaid; the exchange
// (arena) and guild pages paid in tokens; the stamina store; the sticker shop; the appearance shop's ornament, hang piece and skins; the exchange shop.
// The shops' program: diamonds (GameServer.txt yuanbao) enough for the appearance and treasure goods and for what the
// sticker pack's bound diamonds fall short of, whichever runs first.
public class ShopFixture : LobbyFixture
{
    public ShopFixture() : base(new System.Collections.Generic.Dictionary<string, string> { { "yuanbao", "200" } })
    {
    }
}

[Collection("EngineLoop")]
public class ShopTests : IClassFixture<ShopFixture>
{
    static CommonShopItem Good(int index)
    {
        return ShopController.Instance.ListWrap.GetComponentInChildren<GoodWrapItem>(true).Items[index].GetComponent<CommonShopItem>();
    }

    // the shop's close button; the window is gone at the frame's end
    static void CloseShop()
    {
        ShopController.Instance.OnClose();
        Assert.True(LobbyFixture.RunFrames(() => ShopController.Instance == null, 2), "the shop closes");
    }

    static string Notice()
    {
        return CenterNoticeController.Instance != null ? CenterNoticeController.Instance.m_NoticeLabel[0].text : string.Empty;
    }

    [Fact]
    public void CommonShopSellsAGoodForGoldAndRechargeIsNotPaid()
    {
        PlayerData data = GameManager.PlayerDataPool;
        long diamonds = data.BaseAttr.CurYuanBao;
        MainUI.Ins.OnStoreBtnClick();
        Assert.True(LobbyFixture.RunFrames(() => ShopController.Instance != null && Good(0).Name.text != string.Empty, 10), "the shop opens");
        Assert.Equal("商店", ShopController.Instance.m_TitleLabel.text);
        Assert.Equal("灵石", Good(0).Name.text);
        Assert.Equal("限购5次", Good(0).LimitLabel.text);
        Assert.Equal("体力药水", Good(1).Name.text);

        // a spirit stone for 100 gold: the purse, the bag and the goods left change
        int stones = data.CommonPack.GetItemCountByDataId(10002);
        Good(0).SendMessage("OnClick");
        Assert.True(ShopController.Instance.ShopItemWindowN.gameObject.activeSelf);
        ShopController.Instance.ShopItemWindowN.OnClickBuy();
        Assert.True(LobbyFixture.RunFrames(() => data.BaseAttr.CurGoldCoin == 900 && data.CommonPack.GetItemCountByDataId(10002) == stones + 1, 10), "the good");
        Assert.True(LobbyFixture.RunFrames(() => Good(0).LimitLabel.text == "限购4次", 10), "the goods left");
        Assert.True(LobbyFixture.RunFrames(() => DropListWindow.Instance != null && DropListWindow.Instance.m_DropItem[0].numlb.text == "1", 10), "the drop list");
        Assert.True(DropListWindow.Instance.m_DropItem[0].gameObject.activeSelf);
        Assert.False(DropListWindow.Instance.m_DropItem[1].gameObject.activeSelf);

        // the gift bag's preview: what it holds
        Good(2).SendMessage("OnClick");
        Assert.True(ShopController.Instance.ShopItemWindowPre1.gameObject.activeSelf);
        DropPreviewItem[] held = ShopController.Instance.ShopItemWindowPre1.WrapController.GetComponentsInChildren<DropPreviewItem>();
        Assert.Equal(new[] { "体力药水", "灵石" }, new[] { held[0].nameLab.text, held[1].nameLab.text });
        Assert.Equal("3", held[1].itemNumLable.text);

        // a potion for 500 diamonds, with fewer: the notice, the recharge page, and nothing bought
        Good(1).SendMessage("OnClick");
        ShopController.Instance.ShopItemWindowN.OnClickBuy();
        Assert.True(LobbyFixture.RunFrames(() => Notice() == "钻石不足，请充值", 10), "the notice");
        Assert.Equal(2, ShopController.CurPage);
        Assert.Equal(5, data.CommonPack.GetItemCountByDataId(10001));

        // 60 diamonds for money: the purchase goes to the billing stand-in, which answers unpaid
        Assert.True(LobbyFixture.RunFrames(() => Good(0).Name.text == "60钻石", 10), "the recharge page");
        Good(0).SendMessage("OnClick");
        ShopController.Instance.ShopItemWindow1.OnClickBuy();
        Assert.True(LobbyFixture.RunFrames(() => Notice() == "支付未完成", 10), "the unpaid answer");
        LobbyFixture.RunFrames(() => false, 0.3);
        Assert.Equal(diamonds, data.BaseAttr.CurYuanBao);

        // the long-term rebate of the recharge page: its levels (GameServer.txt longTimeRebate1, 2), none reached
        RechargeShopWindow recharge = ShopController.Instance.GetComponentInChildren<RechargeShopWindow>(true);
        Assert.True(recharge.LongTimeRebateObj.activeSelf);
        recharge.OpenLongTimeRebate();
        UILongTimeRebateItem[] levels = null;
        Assert.True(LobbyFixture.RunFrames(() => UILongTimeRebate._instance != null
            && (levels = UILongTimeRebate._instance.m_uiLevelScrollView.GetComponentsInChildren<UILongTimeRebateItem>()).Length == 2 && levels[1].m_uiLevelNameLabel.text == "知己", 5), "the rebate");
        Assert.Equal("0/60", levels[0].m_uiAmtSliderLabel.text);
        Assert.False(levels[0].m_uiGetAwardBtn.activeSelf);
        UIManager.CloseUI(UIInfo.LongTimeRebateRoot);
        CloseShop();
    }

    // The arena tokens' add button: the arena page of the common shops exchanges tokens from the bag for a good.
    [Fact]
    public void ArenaPageExchangesTokensForAGood()
    {
        ItemPack pack = GameManager.PlayerDataPool.CommonPack;
        int tickets = pack.GetItemCountByDataId(10003);
        MainUI.Ins.GetComponentInChildren<CurrencyShowItem>().OnClickOpenCommonShopArenaPage();
        Assert.True(LobbyFixture.RunFrames(() => ShopController.Instance != null && Good(0).Name.text == "体验券", 10), "the arena page");
        Assert.Equal(4, CommonShopWindows.CurPage);
        CurrencyShowItem tokens = ShopController.Instance.CurrencyShowGrid.GetComponentInChildren<CurrencyShowItem>();
        Assert.Equal("50", tokens.Num.text);

        Good(0).SendMessage("OnClick");
        ShopController.Instance.ShopItemWindowN.OnClickBuy();
        // the good and the tokens taken come in two updates of the bag
        Assert.True(LobbyFixture.RunFrames(() => pack.GetItemCountByDataId(10003) == tickets + 1 && pack.GetItemCountByDataId(Games.GlobeDefine.GlobeVar.ARENA_BADGE_ITEMID) == 30, 10), "the exchange");
        Assert.Equal("30", tokens.Num.text);
        CloseShop();
    }

    // The guild window's shop button: the guild shop shows its tokens' page, whose good is paid in guild tokens.
    [Fact]
    public void GuildShopSellsForGuildTokens()
    {
        ItemPack pack = GameManager.PlayerDataPool.CommonPack;
        int bags = pack.GetItemCountByDataId(10004);
        ShopController.OpenGuildShop();
        Assert.True(LobbyFixture.RunFrames(() => ShopController.Instance != null && Good(0).Name.text == "新手礼包", 10), "the guild shop");
        Assert.Equal("公会商店", ShopController.Instance.m_TitleLabel.text);
        Assert.False(ShopController.Instance.PageController.gameObject.activeSelf);

        Good(0).SendMessage("OnClick");
        ShopController.Instance.ShopItemWindowN.OnClickBuy();
        Assert.True(LobbyFixture.RunFrames(() => pack.GetItemCountByDataId(10004) == bags + 1 && pack.GetItemCountByDataId(639) == 20, 10), "the good");
        CloseShop();
    }

    // The stamina store from MainUI: its stamina goes to the player; with none chosen, the notice and nothing sent.
    [Fact]
    public void StaminaStoreGivesBackItsStamina()
    {
        PlayerData data = GameManager.PlayerDataPool;
        MainUI.Ins.OnClicStaminaExpStore();
        Assert.True(LobbyFixture.RunFrames(() => StaminaExpStoreStaminaWindow.Ins != null, 10), "the stamina store opens");
        StaminaExpStoreStaminaWindow store = StaminaExpStoreStaminaWindow.Ins;
        Assert.Equal("30/100", store.StoreNum.text);
        Assert.Equal("30", store.ExchangeNum.text);

        long stamina = data.BaseAttr.Stamina;
        store.OnClickExchange();
        Assert.True(LobbyFixture.RunFrames(() => data.BaseAttr.Stamina == stamina + 30, 10), "the stamina");
        Assert.Equal("0/100", store.StoreNum.text);

        store.OnValueChange();
        store.OnClickExchange();
        Assert.True(LobbyFixture.RunFrames(() => Notice() == "请选择要取出的体力", 5), "the notice");
        Assert.Equal(0, data.StaminaExpStore.Stamina);
        StaminaExpStoreController.Ins.OnClose();
    }

    // The sticker shop that the chat's emotion page opens: a pack bought with bound diamonds becomes the player's, and
    // one that costs more than the player's bound diamonds tells the shortfall, which its confirm pays with diamonds.
    [Fact]
    public void StickerShopSellsAPackForBoundDiamonds()
    {
        PlayerData data = GameManager.PlayerDataPool;
        SocialTests.OpenQuickChat();
        Talk_ListWindow.Ins.OnClickEmoj();
        Assert.True(LobbyFixture.RunFrames(() => ChatEmotionPage.Ins != null && ChatEmotionPage.Ins.OpenEmojShopBtn.activeSelf, 5), "the emotion page");
        ChatEmotionPage.Ins.OpenEmojShop();
        Assert.True(LobbyFixture.RunFrames(() => EmojShopController.Instance() != null && EmojShopController.Instance().m_Price.text != string.Empty, 10), "the sticker shop opens");
        EmojShopController shop = EmojShopController.Instance();
        EmojiShopItem[] packs = shop.m_ItemGrid.GetComponentsInChildren<EmojiShopItem>();
        Assert.Equal(new[] { "猫咪", "狗狗" }, new[] { packs[0].m_EmojiName.text, packs[1].m_EmojiName.text });
        Assert.Equal("30", shop.m_Price.text);

        long bound = data.GetBindYuanBao();
        shop.OnBtnBuy();
        Assert.True(LobbyFixture.RunFrames(() => MessageBoxController.Instance != null && MessageBoxController.Instance.m_ContentLabel.text == "花费30绑定钻石购买该表情包？", 5), "the price asked");
        MessageBoxController.Instance.OnOKBtnClick();
        Assert.True(LobbyFixture.RunFrames(() => data.Emojs.HasEmoj(2) && data.GetBindYuanBao() == bound - 30, 10), "the pack bought");
        Assert.True(packs[0].Have);
        Assert.False(shop.m_BuyBtn.activeSelf);

        packs[1].SendMessage("OnClick");
        Assert.Equal("80", shop.m_Price.text);
        shop.OnBtnBuy();
        UIPathData tip = UIInfo.RechargeTipMessageBox;
        Assert.True(LobbyFixture.RunFrames(() => UIManager.Instance().GetUILayer(tip.uiType).GetUI(tip.path) != null, 5), "the recharge asked");
        LobbyFixture.RunFrames(() => false, 0.3);
        RechargeTipContorller recharge = UIManager.Instance().GetUILayer(tip.uiType).GetUI(tip.path).GetComponent<RechargeTipContorller>();
        Assert.Equal("还差" + (80 - data.GetBindYuanBao()) + "绑定钻石，是否充值？", recharge.m_ContentLabel.text);
        Assert.False(data.Emojs.HasEmoj(3));
        long diamonds = data.GetYuanBao(), shortfall = 80 - data.GetBindYuanBao();
        recharge.OnBuyConfirmClick();
        Assert.True(LobbyFixture.RunFrames(() => data.Emojs.HasEmoj(3) && data.GetBindYuanBao() == 0 && data.GetYuanBao() == diamonds - shortfall, 10), "the pack bought with diamonds");
        shop.OnBtnCloseShop();
        Assert.True(LobbyFixture.RunFrames(() => EmojShopController.Instance() == null, 2), "the shop closes");
        SocialTests.CloseQuickChat();
    }

    // The shop's appearance page, its ornaments' tab: the stardust ornament for 30 diamonds; bought, it is the player's
    // and the good is sold out, whose buy button then opens nothing.
    [Fact]
    public void AppearanceShopSellsAnOrnamentAHangPieceAndSkins()
    {
        PlayerData data = GameManager.PlayerDataPool;
        MainUI.Ins.OnStoreBtnClick();
        Assert.True(LobbyFixture.RunFrames(() => ShopController.Instance != null, 10), "the shop opens");
        ShopController shop = ShopController.Instance;
        shop.PageController.OnTabClicked(shop.PageController.GetTabButton(3));
        AppearanceShopWindow window = shop.AppearanceShopWindow;
        window.PageController.OnTabClicked(window.PageController.GetTabButton(2));
        AppearanceShopItem good = window.ListWrapSmall.GetComponentInChildren<GoodWrapItem>(true).Items[0].GetComponent<AppearanceShopItem>();
        Assert.True(LobbyFixture.RunFrames(() => good.Name.text == "星尘", 5), "the ornament");
        Assert.Equal("星尘", window.m_NameLabel.text);
        Assert.Equal("30", window.Price1.text);

        long diamonds = data.BaseAttr.CurYuanBao;
        window.OnClickBuy();
        Assert.True(shop.ShopItemWindow1.gameObject.activeSelf);
        shop.ShopItemWindow1.OnClickBuy();
        Assert.True(LobbyFixture.RunFrames(() => data.OrnamentEffect.IsHaveOrnamentEffect(202) && data.BaseAttr.CurYuanBao == diamonds - 30, 10), "the ornament bought");
        Assert.True(LobbyFixture.RunFrames(() => good.SellOut.activeSelf && !window.BuyButton.activeSelf, 5), "sold out");

        shop.CloseWindow();
        window.OnClickBuy();
        Assert.False(shop.Window.activeSelf);

        // the hang pieces' page: the wings for diamonds become the player's
        diamonds = data.BaseAttr.CurYuanBao;
        window.PageController.OnTabClicked(window.PageController.GetTabButton(1));
        Assert.True(LobbyFixture.RunFrames(() => window.m_NameLabel.text == "羽翼", 5), "the hang piece");
        window.OnClickBuy();
        shop.ShopItemWindow1.OnClickBuy();
        Assert.True(LobbyFixture.RunFrames(() => data.HangPieceBag.IsHasHangPiece(302) && data.BaseAttr.CurYuanBao == diamonds - 20, 10), "the hang piece bought");

        // the skins' page: the hero's robe for skin tickets from the bag, after the question, becomes the hero's
        ItemPack pack = data.CommonPack;
        window.PageController.OnTabClicked(window.PageController.GetTabButton(0));
        AppearanceShopItem[] skins = window.ListWrapBig.GetComponentsInChildren<AppearanceShopItem>(true);
        skins.Single(i => i.Name.text == "玄袍").SendMessage("OnClick");
        Assert.Equal("玄袍", window.m_NameLabel.text);
        window.OnClickBuy();
        Assert.True(LobbyFixture.RunFrames(() => MessageBoxController.Instance != null && MessageBoxController.Instance.m_ContentLabel.text == "确定花费20张装束券购买玄袍吗？", 5), "the question");
        MessageBoxController.Instance.OnOKBtnClick();
        Assert.True(LobbyFixture.RunFrames(() => data.PlayerHeroData.GetHero(1).SkinList.Contains(3) && pack.GetItemCountByDataId(10206) == 10, 10), "the hero's skin bought");

        // and the first card's dress, for the last tickets, becomes the cards'
        skins.Single(i => i.Name.text == "春衫").SendMessage("OnClick");
        window.OnClickBuy();
        Assert.True(LobbyFixture.RunFrames(() => MessageBoxController.Instance != null && MessageBoxController.Instance.m_ContentLabel.text == "确定花费10张装束券购买春衫吗？", 5), "the question");
        MessageBoxController.Instance.OnOKBtnClick();
        Assert.True(LobbyFixture.RunFrames(() => data.PlayerCardBag.IsHaveCardSkin(6) && pack.GetItemCountByDataId(10206) == 0, 10), "the card's skin bought");
        CloseShop();
    }

    // The exchange shop of the month's events: a trial ticket for a spirit stone; the gift bag, whose ten stones the
    // player lacks, gives the notice and is not exchanged.
    [Fact]
    public void ExchangeShopExchangesSpiritStones()
    {
        ItemPack pack = GameManager.PlayerDataPool.CommonPack;
        MainUI.Ins.OnMonthActivityClick();
        Assert.True(LobbyFixture.RunFrames(() => MonthActivityController.Instance != null, 10), "the month's events open");
        MonthActivityController.Instance.OnExchangeShopClick();
        UIExchangeShop shop = MonthActivityController.Instance.m_ExchangeShop.GetComponent<UIExchangeShop>();
        UIExchangeShopItem[] goods = shop.m_ListWrap.GetComponentsInChildren<UIExchangeShopItem>();
        Assert.Equal("兑换商店", shop.m_NameLab.text);
        Assert.Equal("体验券", goods[0].m_Item.nameLab.text);
        Assert.Equal("已兑换0/2", goods[0].m_Limit.text);

        int stones = pack.GetItemCountByDataId(10002), tickets = pack.GetItemCountByDataId(10003);
        goods[0].SendMessage("OnClick");
        shop.m_WindowTips.OnClickBuy();
        Assert.True(LobbyFixture.RunFrames(() => pack.GetItemCountByDataId(10003) == tickets + 1 && goods[0].m_Limit.text == "已兑换1/2", 10), "the exchange");
        Assert.Equal(stones - 1, pack.GetItemCountByDataId(10002));

        goods[1].SendMessage("OnClick");
        shop.m_WindowTips.OnClickBuy();
        Assert.True(LobbyFixture.RunFrames(() => Notice() == "兑换所需的货币不足", 5), "the notice");
        Assert.Equal(stones - 1, pack.GetItemCountByDataId(10002));
        shop.OnCloseClick();
        UIManager.CloseUI(UIInfo.MonthActivity);
        Assert.True(LobbyFixture.RunFrames(() => MonthActivityController.Instance == null, 2), "the month's events close");
    }
    // The treasure shop: the lobby's gate keeper takes the player to the city, whose treasure keeper's dialog opens it
    // with the goods on sale, what is left of each and the time that it stays open; a good bought is paid from the
    // purse, goes into the bag and is sold out, and a sold-out good opens nothing.
    [Fact]
    public void TreasureShopSellsItsGoodsUntilSoldOut()
    {
        PlayerData data = GameManager.PlayerDataPool;
        Keepers.ToCity();
        Keepers.Tap(1160);
        ArenaTests.Talk(1160);
        TreasuresShopWindow shop = null;
        System.Func<int, TreasuresShopItem> good = i => shop.ListWrap.GetComponentInChildren<GoodWrapItem>(true).Items[i].GetComponent<TreasuresShopItem>();
        Assert.True(LobbyFixture.RunFrames(() => (shop = TreasuresShopWindow.mInstance) != null && good(0).Name.text != string.Empty, 10), "the treasure shop");
        Assert.Equal("灵石x5", good(0).Name.text);
        Assert.Equal("限购1次", good(0).LimitLabel.text);
        Assert.Equal("新手礼包", good(1).Name.text);
        Assert.Equal("限购2次", good(1).LimitLabel.text);
        Assert.StartsWith("01:59:", shop.CountDownLabel.text);

        long diamonds = data.BaseAttr.CurYuanBao;
        int stones = data.CommonPack.GetItemCountByDataId(10002);
        good(0).SendMessage("OnClick");
        Assert.True(shop.tipsWindow.activeSelf && shop.ShopItemWindow1.gameObject.activeSelf);
        shop.ShopItemWindow1.OnClickBuy();
        Assert.True(LobbyFixture.RunFrames(() => data.CommonPack.GetItemCountByDataId(10002) == stones + 5 && good(0).SellOut.activeSelf, 10), "the good");
        Assert.Equal(diamonds - 20, data.BaseAttr.CurYuanBao);

        shop.CloseWindow();
        good(0).SendMessage("OnClick");
        Assert.False(shop.tipsWindow.activeSelf);
        shop.OnCloseBtnClick();
        Assert.True(LobbyFixture.RunFrames(() => TreasuresShopWindow.mInstance == null, 5), "closed");
        Keepers.ToLobby();
    }
}

using Games.GlobeDefine;
using UnityEngine;
using Xunit;

// The yard and the augur: the yard's fine food bought, the drawn augur switched on in the augur's backpack, and
// its surprise reward after a won fight, whose results list the augurs. The program starts once for the class; each test starts
// and ends in the main scene.
[Collection("EngineLoop")]
public class YardAugurTests : IClassFixture<LobbyFixture>
{
    // the window's script once the window is open
    static T Open<T>(UIPathData window) where T : Component
    {
        GameObject ui = null;
        Assert.True(LobbyFixture.RunFrames(() => (ui = UIManager.Instance().GetUILayer(window.uiType).GetUI(window.path)) != null, 10), window.path);
        LobbyFixture.RunFrames(() => false, 0.1);
        return ui.GetComponentInChildren<T>(true);
    }

    static bool InLobby()
    {
        return GameManager.CurScene is LobbyScene && GameManager.RunningScene == (int)SCENE_DEFINE.SCENE_GAMESCENE && !GameManager.LoadingScene && MainUI.Ins != null;
    }

    [Fact]
    public void FineFoodIsBoughtWithBoundDiamondsAndTooManyAskForARecharge()
    {
        MainUI.Ins.OnClickOpenHouse();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene is HouseScene && !GameManager.LoadingScene && UIControllerBase<HouseMainUI>.Instance() != null, 15), "the yard");
        try
        {
            LobbyFixture.RunFrames(() => false, 0.2);
            UIControllerBase<HouseMainUI>.Instance().OnClickFeedRabbit();
            HouseFeedRabbitController feed = Open<HouseFeedRabbitController>(UIInfo.SiZhaiFeed);
            Assert.True(feed.m_GoBuyBtn.activeSelf);

            // one fine food for 20 of the 50 bound diamonds: the food in the bag
            feed.OnBuyBtnClick();
            HouseFineFoodBuy buy = Open<HouseFineFoodBuy>(UIInfo.YardFineFoodBuy);
            Assert.Equal("精粮", buy.m_GiftName.text);
            Assert.Equal("1", buy.m_CurNum.text);
            buy.OnBuyClick();
            Assert.True(LobbyFixture.RunFrames(() => MessageBoxController.Instance != null && MessageBoxController.Instance.m_ContentLabel.text == "确定花费20绑定钻石购买精粮吗？", 5), "the question");
            MessageBoxController.Instance.OnOKBtnClick();
            Assert.True(LobbyFixture.RunFrames(() => GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(1369) == 1, 10), "the food bought");
            Assert.True(LobbyFixture.RunFrames(() => GameManager.PlayerDataPool.GetBindYuanBao() == 30, 5), "the price paid");
            Assert.True(feed.m_GoBuyBtn_on.activeSelf);
            Assert.False(feed.m_GoBuyBtn.activeSelf);

            // two more cost 40 of the 30 left: the recharge tip tells the shortfall, and nothing is bought
            feed.OnBuyBtnClick();
            buy = Open<HouseFineFoodBuy>(UIInfo.YardFineFoodBuy);
            buy.OnRightClick();
            buy.OnBuyClick();
            RechargeTipContorller tip = Open<RechargeTipContorller>(UIInfo.RechargeTipMessageBox);
            Assert.Equal("还差10绑定钻石，是否充值？", tip.m_ContentLabel.text);
            tip.OnBuyCancelClick();
            buy.Close();
            LobbyFixture.RunFrames(() => false, 0.3);
            Assert.Equal(1, GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(1369));
            feed.Close();
        }
        finally
        {
            UIControllerBase<HouseMainUI>.Instance().OnClickClose();
            Assert.True(LobbyFixture.RunFrames(InLobby, 15), "back in the lobby");
        }
    }

    [Fact]
    public void DrawnAugurIsSwitchedOnInTheBackpackAndAWonFightBringsItsSurprise()
    {
        // the walk to the lobby's augur keeper, whose dialog takes the player into the augur's scene
        Keepers.ToAugur();
        Open<AugurLookupControl>(UIInfo.AugurMainRoot).OnOpenAugurClick();
        AugurBagRoot bag = Open<AugurBagRoot>(UIInfo.AugurBagRoot);
        bag.m_DrawRoot.m_QianTongDrag.gameObject.SendMessage("OnPress", true);
        Assert.True(LobbyFixture.RunFrames(() => AugurTool.GetMainAugur() != null && bag.m_BagObj.activeSelf && AugurBackpackWindow.Ins != null, 10), "the draw");

        // the drawn augur comes switched off; its switch asks the server, whose answer switches it on
        AugurCommonBuffItem main = bag.m_backpackWindow.m_MainBuff;
        Assert.Equal("上吉(未激活)", main.m_BuffNameLabel.text);
        Assert.True(main.m_Backpack_MainBuff_ActivateObj.activeSelf);
        main.On_Backpack_MainBuff_Open_Click();
        Assert.True(LobbyFixture.RunFrames(() => AugurTool.GetMainAugur().Open, 5), "switched on");
        Assert.Equal("上吉", main.m_BuffNameLabel.text);
        Assert.True(main.m_Backpack_MainBuff_ActivateOkObj.activeSelf);
        Assert.False(main.m_Backpack_MainBuff_ActivateObj.activeSelf);
        bag.m_backpackWindow.OnCloseClick();

        // a fight won with the main augur on brings its surprise reward, in its window
        Keepers.FromAugur();
        int potions = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(10001);
        BattleTests.Fight(BattleTests.EnterStoryLevel(), 1);
        BattleTests.WinByAuto(() =>
        {
            Assert.True(LobbyFixture.RunFrames(() => AugurDropWindow.Instance != null, 5), "the surprise reward");
            AugurDropWindow.Instance.OnCloseClick();
            // the results' buffs list the main augur and the two common augurs of the draw
            UIBattleEnd.Ins.OnShowBuffWindowClick();
            Assert.True(LobbyFixture.RunFrames(() => BuffWindowRoot.Ins != null && BuffWindowRoot.Ins.m_BuffListWrap.GetComponentsInChildren<BuffWindowItem>().Length == 3, 5), "the augurs listed");
            BuffWindowRoot.Ins.OnCloseClick();
        });
        Assert.Equal(potions + 1, GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(10001));
        BattleTests.LeaveStoryLevel();
        BattleTests.LeaveMap();
        Assert.True(LobbyFixture.RunFrames(InLobby, 15), "back in the lobby");
    }
}

using Games.GlobeDefine;
using System.Linq;
using UnityEngine;
using Xunit;

// The activities' reward events through their entries and windows: the seven days' quests, the level fund and the first
// purchase reward (unpaid), the month poem, the festival's exchange, the lottery and the celebration. The program
// starts once for the class; each test starts and ends in the main scene with its windows closed.
[Collection("EngineLoop")]
public class ActivityRewardsTests : IClassFixture<LobbyFixture>
{
    // the window's script once the window is open
    static T Open<T>(UIPathData window) where T : Component
    {
        GameObject ui = null;
        Assert.True(LobbyFixture.RunFrames(() => (ui = UIManager.Instance().GetUILayer(window.uiType).GetUI(window.path)) != null, 10), window.path);
        LobbyFixture.RunFrames(() => false, 0.1);
        return ui.GetComponentInChildren<T>(true);
    }

    // the newest line of the center notice, once it shows text
    static bool Notice(string text)
    {
        return LobbyFixture.RunFrames(() => CenterNoticeController.Instance != null && CenterNoticeController.Instance.m_NoticeLabel[0].text == text, 3);
    }

    // the events window closed, once it is gone (a window opened again in the same frame would be its old one's)
    static void CloseEvents()
    {
        ActivityRootController.Instance.Close();
        Assert.True(LobbyFixture.RunFrames(() => ActivityRootController.Instance == null, 2), "the events window closes");
    }

    [Fact]
    public void SevenDaysQuestAwardAddsItsPointsAndTheFinalAwardWaitsForTheLastDay()
    {
        MainUI.Ins.OnSevenDayActivityClick();
        SevenDayActivityRoot root = Open<SevenDayActivityRoot>(UIInfo.SevenDayRoot);
        try
        {
            SevenDayActivityTypeItem first = root.m_ActivityTypeList[0], second = root.m_ActivityTypeList[1];
            Assert.Equal("成长之路", first.m_TypeItemLabel.text);
            Assert.Equal("(1/2)", first.m_PointTexture.text);
            Assert.True(first.m_TypeItemRed.activeSelf);
            Assert.True(second.m_Lock.gameObject.activeSelf);
            Assert.Equal("第二天开启", second.m_Lock.text);
            Assert.Equal("0/30", root.m_pointLabel.text);
            Assert.Equal("0/3", root.m_PieceNum.text);

            // the first day's quests: the award to take first, then the running one
            first.OnClick();
            SevenDayActivityItem[] items = root.m_ListWrap.GetComponentsInChildren<SevenDayActivityItem>();
            Assert.Equal(new[] { "初入江湖", "渐入佳境" }, items.Select(i => i.m_ClassNameLabel.text));
            Assert.Equal("等级达到2级", items[0].m_ContentLabel.text);
            Assert.True(items[0].m_AwardBtn.activeSelf);
            Assert.Equal("0/3", items[1].m_ProgressLabel.text);
            Assert.False(items[1].m_AwardBtn.activeSelf);

            items[0].OnAwardClick();
            Assert.True(LobbyFixture.RunFrames(() => root.m_pointLabel.text == "10/30", 5), "the award");
            Assert.Equal("1/3", root.m_PieceNum.text);
            Assert.Equal("(1/2)", first.m_PointTexture.text);
            Assert.False(first.m_TypeItemRed.activeSelf);
            // taken, it goes after the running one
            Assert.Equal("初入江湖", items[1].m_ClassNameLabel.text);
            Assert.True(items[1].m_FinishLabel.activeSelf);

            // the final award before the last day: its notice
            root.OnAwardBtnClick();
            Assert.True(Notice("还有6天才能领取最终奖励"));

            // the close button, once the day boxes have moved aside and the points' effect is over: first the day box's
            // quests, then the window
            Assert.True(LobbyFixture.RunFrames(() => first.GetComponent<TweenPosition>() != null && !first.GetComponent<TweenPosition>().enabled
                && !root.m_EffectPointGradUp.activeSelf && !root.m_EffectBtn.activeSelf, 5), "the boxes moved, the effect over");
            LobbyFixture.RunFrames(() => false, 0.1);
            root.OnCloseBtnClick();
            Assert.True(LobbyFixture.RunFrames(() => !root.m_Detail.activeSelf, 5), "the day box closed");
            root.OnCloseBtnClick();
            Assert.True(LobbyFixture.RunFrames(() => SevenDayActivityRoot.Instance == null, 5), "closed");
        }
        finally
        {
            UIManager.CloseUI(UIInfo.SevenDayRoot);
        }
    }

    // The level fund's page of the events window: the fund not bought, the level reached gives no award, and the
    // purchase goes to the billing stand-in, which answers unpaid.
    [Fact]
    public void LevelFundIsNotPaidAndItsAwardReachedIsNotGiven()
    {
        LevelFund fund = GameManager.PlayerDataPool.Fund;
        MainUI.Ins.OnClickLevelFund();
        ActivityTabButton tab = null;
        Assert.True(LobbyFixture.RunFrames(() => ActivityRootController.Instance != null
            && (tab = ActivityRootController.Instance.m_ItemListWrap.GetComponentsInChildren<ActivityTabButton>().FirstOrDefault(t => t.TabType == (int)EActivityID.ENUM_GROWUPFOUNDATION_TAB)) != null, 5), "the fund's tab");
        try
        {
            Assert.Equal("成长基金", tab.normalLabel.text);
            tab.OnTabClick();
            LevelFundController page = null;
            Assert.True(LobbyFixture.RunFrames(() => (page = LevelFundController.Instance) != null, 5), "the fund's page");
            LevelFundItem[] levels = page.LevelAwardList.GetComponentsInChildren<LevelFundItem>();
            Assert.Equal(new[] { "1级可领取", "10级可领取" }, levels.Select(l => l.m_level.text));
            Assert.Equal("100", levels[0].m_award.text);
            Assert.True(levels[0].m_WeiDaCheng.activeSelf);
            Assert.True(page.m_payState1.activeSelf);

            // level 1 reached, the fund not bought: its notice, and nothing taken
            levels[0].OnGet();
            Assert.True(Notice("该等级奖励无法领取"));

            page.OnPay();
            Assert.True(Notice("支付未完成"), "the unpaid answer");
            LobbyFixture.RunFrames(() => false, 0.3);
            Assert.Equal(ProtobufPacket.CHARGE_FUND_GRADE.CHARGE_FUND_NONE, fund.Grade);
            Assert.Equal(new[] { false, false }, fund.Level);
            Assert.True(page.m_payState1.activeSelf);
        }
        finally
        {
            CloseEvents();
        }
    }

    // The first purchase reward: nothing paid, its reward is not given; its pay button opens the recharge page.
    [Fact]
    public void FirstPurchaseRewardIsNotGivenUnpaid()
    {
        MainUI.Ins.OnClickPayAward();
        PayAwardController window = Open<PayAwardController>(UIInfo.PayAwardRoot);
        Assert.Equal("充值任意金额", window.m_FirstLevelStr.text);
        Assert.Equal("累计充值30元", window.m_SecondLevelStr.text);
        // the first reward's button shows before any purchase, the second's not
        Assert.True(window.Get1.activeSelf && window.NoCan2.activeSelf);

        // pressed unpaid: its notice, and nothing taken
        window.GetStep1();
        Assert.True(Notice("您还没有充值"));
        Assert.False(LobbyFixture.RunFrames(() => GameManager.PlayerDataPool.PayAwardSys.RewardStatus[0], 0.5));
        Assert.True(window.Get1.activeSelf);

        window.Pay();
        Assert.True(LobbyFixture.RunFrames(() => ShopController.Instance != null && ShopController.CurPage == 2, 5), "the recharge page");
        Assert.False(window.gameObject.activeInHierarchy);
        ShopController.Instance.OnClose();
        Assert.True(LobbyFixture.RunFrames(() => ShopController.Instance == null, 2), "the shop closes");
        Assert.True(window.gameObject.activeInHierarchy, "the first purchase window back");
        window.Close();
    }

    // The month poem, from the month activities: a daily mission's score is taken and raises the poem's score; the
    // pay page asks more diamonds than the player has. The month wine, closed, gives its notice.
    [Fact]
    public void MonthPoemMissionScoreIsTakenAndItsPayAsksMoreDiamonds()
    {
        MainUI.Ins.OnMonthActivityClick();
        MonthActivityController month = Open<MonthActivityController>(UIInfo.MonthActivity);
        try
        {
            month.OnWineClick();
            Assert.True(Notice("月之美酒活动未开启"));

            month.OnPoemClick();
            MonthPoemController poem = Open<MonthPoemController>(UIInfo.MonthPoem);
            poem.OnClickShowDaily();
            MonthPoemMissionPage page = poem.missionPage;
            Assert.Equal("诗情等级1", page.lbLevel.text);
            Assert.Equal("0/20", page.lbScore.text);
            MonthPoemMissionItem[] missions = null;
            Assert.True(LobbyFixture.RunFrames(() => (missions = page.m_listWrapDaily.GetComponentsInChildren<MonthPoemMissionItem>()).Length == 2, 3), "the missions");
            Assert.Equal(new[] { "每日登录", "每日战斗" }, missions.Select(m => m.lbName.text));
            Assert.Equal("可领10积分", missions[0].lbToGet.text);
            Assert.True(missions[0].goToGetOn.activeSelf);
            Assert.Equal("完成0/3", missions[1].lbDo.text);
            Assert.True(missions[1].goToGetOff.activeSelf);

            missions[0].OnClickGet();
            Assert.True(LobbyFixture.RunFrames(() => page.lbScore.text == "10/20", 5), "the score");
            Assert.Equal(10, MonthPoemData.Inst.Score);
            // taken, it goes last and shows done
            Assert.Equal("每日登录", missions[1].lbName.text);
            Assert.True(missions[1].goDone.activeSelf);

            // the pay page: 300 diamonds asked, fewer held
            poem.OnClickShowPay();
            poem.payPage.OnClickBuy();
            Assert.True(Notice("钻石不足"));
            Assert.False(MessageBoxController.Instance != null && MessageBoxController.Instance.gameObject.activeInHierarchy);
            poem.OnClickClose();
        }
        finally
        {
            month.OnCloseClick();
        }
    }

    // The festival's page of the events window: an exchange takes its material from the bag for its item, once a
    // day; another, its materials lacking, gives the notice.
    [Fact]
    public void FestivalExchangeTakesItsMaterialForItsItem()
    {
        ItemPack pack = GameManager.PlayerDataPool.CommonPack;
        int potions = pack.GetItemCountByDataId(10001), stones = pack.GetItemCountByDataId(10002);
        MainUI.Ins.OnClickLevelFund();
        ActivityTabButton tab = null;
        Assert.True(LobbyFixture.RunFrames(() => ActivityRootController.Instance != null
            && (tab = ActivityRootController.Instance.m_ItemListWrap.GetComponentsInChildren<ActivityTabButton>().FirstOrDefault(t => t.TabType == 2301)) != null, 5), "the festival's tab");
        try
        {
            Assert.Equal("节日福利", tab.normalLabel.text);
            tab.OnTabClick();
            FestivalExchangeItem[] exchanges = null;
            Assert.True(LobbyFixture.RunFrames(() => FestivalExchangeWindow.Instance != null
                && (exchanges = FestivalExchangeWindow.Instance.m_ExchangeWrap.GetComponentsInChildren<FestivalExchangeItem>()).Length == 2, 5), "the exchanges");
            Assert.Equal(stones + "/1", exchanges[0].m_MaterialCountLabel[0].text);
            Assert.Equal("今日剩余1次", exchanges[0].m_RemainCountLabel.text);
            Assert.Equal("1/2", exchanges[1].m_MaterialCountLabel[0].text);

            exchanges[1].OnExchangeClick();
            Assert.True(Notice("材料不足"));

            exchanges[0].OnExchangeClick();
            Assert.True(LobbyFixture.RunFrames(() => exchanges[0].m_RemainCountLabel.text == "今日剩余0次", 5), "the exchange");
            Assert.Equal(stones - 1, pack.GetItemCountByDataId(10002));
            Assert.Equal(potions + 1, pack.GetItemCountByDataId(10001));
            Assert.Equal((stones - 1) + "/1", exchanges[0].m_MaterialCountLabel[0].text);
        }
        finally
        {
            CloseEvents();
        }
    }

    // The festival's quests, under their tab of the festival's page: the done one is taken for the items of its row and
    // shows taken; the one going shows its progress.
    [Fact]
    public void FestivalQuestIsTakenForItsItems()
    {
        ItemPack pack = GameManager.PlayerDataPool.CommonPack;
        int stones = pack.GetItemCountByDataId(10002);
        MainUI.Ins.OnClickLevelFund();
        ActivityTabButton tab = null;
        Assert.True(LobbyFixture.RunFrames(() => ActivityRootController.Instance != null
            && (tab = ActivityRootController.Instance.m_ItemListWrap.GetComponentsInChildren<ActivityTabButton>().FirstOrDefault(t => t.TabType == 2301)) != null, 5), "the festival's tab");
        try
        {
            tab.OnTabClick();
            Assert.True(LobbyFixture.RunFrames(() => FestivalActivityWindow.Instance != null, 5), "the festival's page");
            FestivalActivityWindow.Instance.m_FestivalTab.GetTabButton("Task").OnTabClick();
            FestivalQuestItem[] quests = null;
            Assert.True(LobbyFixture.RunFrames(() => FestivalQuestWindow.Instance != null
                && (quests = FestivalQuestWindow.Instance.m_QuestWrap.GetComponentsInChildren<FestivalQuestItem>()).Length == 2, 5), "the quests");
            Assert.Equal("节日登录1/1", quests[0].m_DescLabel.text);
            Assert.Equal("领取", quests[0].m_QuestBtnLabel.text);
            Assert.Equal("1/3", quests[1].m_ProgressLabel.text);
            Assert.Equal("进行中", quests[1].m_QuestBtnLabel.text);

            quests[0].OnAwardClick();
            Assert.True(LobbyFixture.RunFrames(() => pack.GetItemCountByDataId(10002) == stones + 2, 5), "the quest's items");
            Assert.True(LobbyFixture.RunFrames(() => FestivalQuestWindow.Instance.m_QuestWrap.GetComponentsInChildren<FestivalQuestItem>()
                .Any(q => q.m_DescLabel.text == "节日登录1/1" && q.m_QuestBtnLabel.text == "已领取"), 5), "taken");
        }
        finally
        {
            CloseEvents();
        }
    }

    // The lottery's page of the events window: a closed cell opened for a ticket shows its number; with no ticket
    // left another cell stays closed and nothing is drawn.
    [Fact]
    public void LotteryCellIsOpenedForATicket()
    {
        ItemPack pack = GameManager.PlayerDataPool.CommonPack;
        LotteryData data = GameManager.PlayerDataPool.Lottery;
        MainUI.Ins.OnClickLevelFund();
        ActivityTabButton tab = null;
        Assert.True(LobbyFixture.RunFrames(() => ActivityRootController.Instance != null
            && (tab = ActivityRootController.Instance.m_ItemListWrap.GetComponentsInChildren<ActivityTabButton>().FirstOrDefault(t => t.TabType == 1301)) != null, 5), "the lottery's tab");
        try
        {
            Assert.Equal("翻牌有奖", tab.normalLabel.text);
            tab.OnTabClick();
            UILottery lottery = null;
            Assert.True(LobbyFixture.RunFrames(() => (lottery = UILottery.Instance()) != null, 5), "the lottery's page");
            UILotteryItem[] cells = lottery.m_LotteryGrid.GetComponentsInChildren<UILotteryItem>(true);
            Assert.Equal(9, cells.Length);
            Assert.DoesNotContain(cells, c => c.m_OpenObj.activeSelf);
            Assert.Equal(1, pack.GetItemCountByDataId(10003));

            cells[4].OnClick();
            Assert.True(LobbyFixture.RunFrames(() => data.IsLotteryDraw(4), 5), "the draw");
            Assert.Equal(3, LotteryTools.GetPosNumber(4, data.NumberOpen));
            Assert.True(cells[4].m_OpenObj.activeSelf);
            Assert.Equal(0, pack.GetItemCountByDataId(10003));

            // no ticket left, once the cell's opening has played: the offer to buy one, and another cell stays closed
            Assert.True(LobbyFixture.RunFrames(() => !lottery.m_MaskObj.activeSelf, 5), "the opening played");
            cells[0].OnClick();
            Assert.True(LobbyFixture.RunFrames(() => UIRechargeTipEx.Instance() != null && UIRechargeTipEx.Instance().m_ContentLabel.text == "体验券不足，是否用竞技币兑换？", 5), "the offer");
            UIRechargeTipEx.Instance().OnClickCancle();
            Assert.False(LobbyFixture.RunFrames(() => data.IsLotteryDraw(0), 1.5));
            Assert.False(cells[0].m_OpenObj.activeSelf);
        }
        finally
        {
            CloseEvents();
        }
    }

    // The bless bag, the welfare share and the regression (a returning player, GameServer.txt regressionReturns), each from
    // its tab of the events window: the bags and their progress, the pictures and their stages, the day's quests.
    [Fact]
    public void BlessBagWelfareShareAndRegressionPagesShowTheirData()
    {
        MainUI.Ins.OnClickLevelFund();
        Assert.True(LobbyFixture.RunFrames(() => ActivityRootController.Instance != null, 5), "the events window");
        try
        {
            ActivityTabButton Tab(int id) => ActivityRootController.Instance.m_ItemListWrap.GetComponentsInChildren<ActivityTabButton>().FirstOrDefault(t => t.TabType == id);
            Assert.True(LobbyFixture.RunFrames(() => Tab(1701) != null && Tab((int)EActivityID.ENUM_WELFARESHARE) != null && Tab(3001) != null, 5), "the tabs");

            Tab(1701).OnTabClick();
            BlessBagItem[] bags = null;
            Assert.True(LobbyFixture.RunFrames(() => BlessBagController.Ins != null
                && (bags = BlessBagController.Ins.m_BlessBagListWrap.GetComponentsInChildren<BlessBagItem>()).Length == 2 && bags[1].m_NameLabel.text != string.Empty, 5), "the bless bag's page");
            Assert.Equal(new[] { "祈灵有缘", "初战告捷" }, bags.Select(b => b.m_NameLabel.text));
            Assert.Equal("2/3", bags[1].m_ProgressLabel.text);
            Assert.True(bags[0].m_CanShareObj.activeSelf);
            Assert.Equal("已分享0/2", BlessBagController.Ins.m_ShareLabel.text);
            // a bag still going cannot be shared
            bags[1].OnShareClick();
            Assert.True(Notice("完成任务后才能分享"));

            Tab((int)EActivityID.ENUM_WELFARESHARE).OnTabClick();
            Assert.True(LobbyFixture.RunFrames(() => WelfareShareController.Inst != null && WelfareShareController.Inst.gameObject.activeInHierarchy, 5), "the welfare share's page");
            WelfareShareItem[] pictures = WelfareShareController.Inst.mainUI.m_listWrapScoll.GetComponentsInChildren<WelfareShareItem>();
            Assert.Equal(new[] { "山水图", "花鸟图" }, pictures.Select(p => p.lbTitle.text));
            Assert.True(pictures[0].goBtnRepair.activeSelf);
            Assert.Equal("请先完成前一幅图", pictures[1].lbInfo.text);

            Tab(3001).OnTabClick();
            Assert.True(LobbyFixture.RunFrames(() => UIRegression.Ins != null, 5), "the regression's page");
            UIRegressionItem[] quests = UIRegression.Ins._listWrapCom.GetComponentsInChildren<UIRegressionItem>();
            Assert.Equal(2, quests.Length);
        }
        finally
        {
            CloseEvents();
        }
    }

    // Two tabs of the events window pressed one after the other, before the first one's page has loaded: only the
    // second one's page shows, and the first one's shows under its own tab.
    [Fact]
    public void TabPressedWhileAnotherPageLoadsShowsOnlyItsOwnPage()
    {
        MainUI.Ins.OnClickLevelFund();
        Assert.True(LobbyFixture.RunFrames(() => ActivityRootController.Instance != null, 5), "the events window");
        try
        {
            ActivityTabButton Tab(int id) => ActivityRootController.Instance.m_ItemListWrap.GetComponentsInChildren<ActivityTabButton>().FirstOrDefault(t => t.TabType == id);
            Assert.True(LobbyFixture.RunFrames(() => Tab(1701) != null && Tab((int)EActivityID.ENUM_WELFARESHARE) != null, 5), "the tabs");
            Transform pages = ActivityRootController.Instance.m_TargetParent.transform;

            Tab(1701).OnTabClick();
            Tab((int)EActivityID.ENUM_WELFARESHARE).OnTabClick();
            Assert.True(LobbyFixture.RunFrames(() => pages.GetComponentInChildren<WelfareShareController>() != null, 5), "the welfare share's page");
            Assert.Null(pages.GetComponentInChildren<BlessBagController>());

            Tab(1701).OnTabClick();
            Assert.True(LobbyFixture.RunFrames(() => pages.GetComponentInChildren<BlessBagController>() != null, 5), "the bless bag's page");
            Assert.Null(pages.GetComponentInChildren<WelfareShareController>());
        }
        finally
        {
            CloseEvents();
        }
    }

    // The celebration: a personal goal whose items are held gives its award for them; another, its items lacking,
    // shows what it needs and sends nothing.
    [Fact]
    public void CelebrationGoalIsTakenForItsItems()
    {
        ItemPack pack = GameManager.PlayerDataPool.CommonPack;
        Celebration celebration = GameManager.PlayerDataPool.CelebrationData;
        int stones = pack.GetItemCountByDataId(10002);
        MainUI.Ins.OnCelebrationClick();
        UICelebration window = Open<UICelebration>(UIInfo.UICelebration);
        try
        {
            UICelebrationSelfItem[] goals = window.m_SelfItems;
            Assert.Equal(new[] { "集齐灵石", "集齐体验券" }, goals.Select(g => g.m_Namelb.text));
            Assert.Equal("1/1", goals[0].m_Progresslb.text);
            Assert.True(goals[0].m_Status[(int)ECelebrationStatusSelf.CanGet].activeSelf);
            Assert.Equal("0/1", goals[1].m_Progresslb.text);
            Assert.True(goals[1].m_Status[(int)ECelebrationStatusSelf.Nomal].activeSelf);

            // its tickets lacking: what it needs shows, and nothing is taken
            goals[1].OnClickItem();
            Assert.True(window.m_SelfWin.gameObject.activeSelf);
            Assert.False(LobbyFixture.RunFrames(() => celebration.SelfAwardIds.Count > 0, 0.5));

            goals[0].OnClickItem();
            Assert.True(LobbyFixture.RunFrames(() => celebration.SelfAwardIds.Contains(100), 5), "the award");
            Assert.True(LobbyFixture.RunFrames(() => goals[0].m_Status[(int)ECelebrationStatusSelf.Gotton].activeSelf, 2));
            Assert.False(goals[0].m_Progresslb.gameObject.activeSelf);
            Assert.Equal(stones - 2, pack.GetItemCountByDataId(10002));
        }
        finally
        {
            window.OnClickClose();
        }
    }
}

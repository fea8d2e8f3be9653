using System.Linq;
using Games.GlobeDefine;
using UnityEngine;
using Xunit;

// Activities, the yard, the augur and the settings through their windows: the daily sign, the month's daily sign, an achievement's award, the yard's rabbit, the augur's draw and
// a system setting. The program starts once for the class; each test starts and ends in the main scene.
[Collection("EngineLoop")]
public class ActivityTests : IClassFixture<LobbyFixture>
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

    static bool InLobby()
    {
        return GameManager.CurScene is LobbyScene && GameManager.RunningScene == (int)SCENE_DEFINE.SCENE_GAMESCENE && !GameManager.LoadingScene && MainUI.Ins != null;
    }

    [Fact]
    public void DailySignOpensABoxAndASecondSignIsRefused()
    {
        MainUI.Ins.OnSignlnBtnClick();
        UIDailySign sign = Open<UIDailySign>(UIInfo.UIDailySign);
        Assert.Equal(3, sign.boxList.Length);
        Assert.Equal(0, sign.signBtn.Index);
        Assert.Equal("已签到0天", sign.signDays.text);
        Assert.All(sign.boxList, box => Assert.Equal(0, box.openClose.Index));

        // a box shows what it holds
        sign.boxList[1].OnClick();
        Assert.True(LobbyFixture.RunFrames(() => ItemTipsController.Instance() != null && ItemTipsController.Instance().m_ItemName.text == "灵石", 5), "the box's item");
        UIManager.CloseUI(UIInfo.ItemTips);

        // the server opens the first closed box: after the draw's spin the box shows open and the button signed; its potion comes
        int potions = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(10001);
        sign.OnClickSignBtn();
        Assert.True(LobbyFixture.RunFrames(() => sign.signBtn.Index == 1 && sign.boxList[0].openClose.Index == 1, 10), "the signed box");
        Assert.True(LobbyFixture.RunFrames(() => GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(10001) == potions + 1, 5), "the box's potion");
        Assert.True(GameManager.PlayerDataPool.DailySignData.info.isSign);
        Assert.Equal("已签到1天", sign.signDays.text);
        Assert.True(sign.signBtn.targets[1].activeSelf && !sign.signBtn.targets[0].activeSelf);
        Assert.True(sign.boxList[0].openClose.targets[1].activeSelf);
        Assert.Equal(0, sign.boxList[1].openClose.Index);

        // signed today: the button's off side tells so, and signing again sends nothing
        sign.OnClickSignBtnOff();
        Assert.True(LobbyFixture.RunFrames(() => MessageBoxController.Instance != null && MessageBoxController.Instance.m_ContentLabel.text == "今天已经签过到了", 5), "the signed notice");
        MessageBoxController.Instance.OnOKBtnClick();
        sign.OnClickSignBtn();
        Assert.False(LobbyFixture.RunFrames(() => GameManager.PlayerDataPool.DailySignData.info.signDays != 1, 1));

        // its close button: the main window, hidden by it, shows again
        Assert.False(MainUI.Ins.gameObject.activeInHierarchy);
        sign.transform.Find("CloseBtn").SendMessage("OnClick");
        Assert.True(LobbyFixture.RunFrames(() => UIDailySign.Ins == null && MainUI.Ins.gameObject.activeInHierarchy, 5), "closed");
    }

    [Fact]
    public void AchievementAwardIsTakenAndARunningOneOffersNone()
    {
        AchievementData data = GameManager.PlayerDataPool.PlayerAchievement;
        MainUI.Ins.OnOpenAchievement();
        AchievementController window = Open<AchievementController>(UIInfo.AchievementRoot);
        AchievementItem[] items = null;
        Assert.True(LobbyFixture.RunFrames(() => (items = window.m_AchievementListWrap.GetComponentsInChildren<AchievementItem>()).Length == 2, 5), "the two achievements");
        // the one to take comes first
        Assert.Equal("初出茅庐", items[0].m_ClassNameLabel.text);
        Assert.True(items[0].m_AwardBtn.activeSelf);
        Assert.Equal("完成5次占卜", items[1].m_ContentLabel.text);
        Assert.False(items[1].m_AwardBtn.activeSelf);
        Assert.True(items[1].m_GoingLabel.activeSelf);
        Assert.Equal("成就点：0", window.m_gradeLabel.text);

        // a running achievement's award sends nothing
        items[1].OnAwardClick();
        Assert.False(LobbyFixture.RunFrames(() => data.GetProtoAchievement(2).CurStatus != (int)AchievementState.State_Run, 1));

        items[0].OnAwardClick();
        Assert.True(LobbyFixture.RunFrames(() => data.GetProtoAchievement(1).CurStatus == (int)AchievementState.State_End, 5), "the award");
        // taken, it goes after the running one
        Assert.Equal("初出茅庐", items[1].m_ClassNameLabel.text);
        Assert.True(items[1].m_FinishLabel.activeSelf);
        Assert.False(items[1].m_AwardBtn.activeSelf);
        Assert.Equal("成就点：10", window.m_gradeLabel.text);
        window.OnCloseClick();
    }

    // The month's daily sign, from the month activities: its days are the rows'; today, its second day, is signed for
    // its row's item and shows done, and the month's red point goes.
    [Fact]
    public void MonthDailySignGivesTodaysItem()
    {
        var pack = GameManager.PlayerDataPool.CommonPack;
        MainUI.Ins.OnMonthActivityClick();
        MonthActivityController month = Open<MonthActivityController>(UIInfo.MonthActivity);
        Assert.True(month.m_DailySign_Name.activeSelf);
        Assert.True(month.m_DailySign_Red.activeSelf);
        month.OnDailySignClick();
        DailySignActivityController sign = Open<DailySignActivityController>(UIInfo.DailySignActivity);
        DailySignActivityItem today = sign.m_itemList[1];
        Assert.Equal("2", today.m_dayLabel.text);
        Assert.True(today.highLightSprite.activeSelf);
        Assert.False(sign.m_itemList[2].highLightSprite.activeSelf);

        int stones = pack.GetItemCountByDataId(10002);
        today.OnClick();
        Assert.True(LobbyFixture.RunFrames(() => today.m_FinishTips.activeSelf, 5), "signed");
        Assert.Equal(stones + 2, pack.GetItemCountByDataId(10002));
        sign.OnCloseClick();
        Assert.True(LobbyFixture.RunFrames(() => !month.m_DailySign_Red.activeSelf, 5), "no red point");
        month.OnCloseClick();
    }

    [Fact]
    public void YardRabbitIsFedFromTheYardsWindow()
    {
        MainUI.Ins.OnClickOpenHouse();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene is HouseScene && !GameManager.LoadingScene && UIControllerBase<HouseMainUI>.Instance() != null, 15), "the yard");
        try
        {
            HouseMainUI house = UIControllerBase<HouseMainUI>.Instance();
            LobbyFixture.RunFrames(() => false, 0.2);
            Assert.True(house.m_FeedRabbitBtn.activeSelf);

            house.OnClickFeedRabbit();
            HouseFeedRabbitController feed = Open<HouseFeedRabbitController>(UIInfo.SiZhaiFeed);
            Assert.Equal("剩余喂食次数：2", feed.m_LeftFeedTimes.text);
            Assert.Equal("剩余精粮次数：2", feed.m_LeftFineFoodFeedTimes.text);

            // a fine food bought, then fed: it leaves the bag, the meters rise, the day's feeds count down
            feed.OnBuyBtnClick();
            Open<HouseFineFoodBuy>(UIInfo.YardFineFoodBuy).OnBuyClick();
            Assert.True(LobbyFixture.RunFrames(() => MessageBoxController.Instance != null && MessageBoxController.Instance.m_ContentLabel.text == "确定花费20绑定钻石购买精粮吗？", 5), "the question");
            MessageBoxController.Instance.OnOKBtnClick();
            Assert.True(LobbyFixture.RunFrames(() => GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(1369) == 1, 10), "the food bought");
            feed.OnFineFoodClick();
            Assert.True(LobbyFixture.RunFrames(() => feed.m_LeftFeedTimes.text == "剩余喂食次数：1", 5), "the feed");
            Assert.Equal("剩余精粮次数：1", feed.m_LeftFineFoodFeedTimes.text);
            Assert.Equal(1, Yard.Instance.OwnerFeedRabbitTimes);
            Assert.True(LobbyFixture.RunFrames(() => GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(1369) == 0, 5), "the food fed");
            Assert.Equal("10/100", feed.m_CurrSatietyItem.m_CurrLabel.text);
            Assert.Equal("10/100", feed.m_CurrMoodValueItem.m_CurrLabel.text);
            feed.Close();
        }
        finally
        {
            UIControllerBase<HouseMainUI>.Instance().OnClickClose();
            Assert.True(LobbyFixture.RunFrames(InLobby, 15), "back in the lobby");
        }
    }

    [Fact]
    public void AugurDrawGivesTheMainAugurAndASecondDrawIsRefused()
    {
        // the walk to the lobby's augur keeper, whose dialog takes the player into the augur's scene; its keeper's dialog draws
        Keepers.ToAugur();
        Assert.True(GameManager.CurScene is FunctionScene);
        Assert.Equal(1, AugurTool.GetLeftTimes());
        Assert.Null(AugurTool.GetMainAugur());

        int stones = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(10002);
        Keepers.Tap(GlobeVar.AUGUR_LOBBY_NPC);
        ArenaTests.Talk(GlobeVar.AUGUR_LOBBY_NPC);
        AugurBagRoot bag = Open<AugurBagRoot>(UIInfo.AugurBagRoot);
        Assert.True(bag.m_DrawRoot.gameObject.activeSelf);
        Assert.False(bag.m_BagObj.activeSelf);

        // the stick held: the draw goes once its animation is over; the main augur comes and the bag shows
        GameObject stick = bag.m_DrawRoot.m_QianTongDrag.gameObject;
        stick.SendMessage("OnPress", true);
        Assert.True(LobbyFixture.RunFrames(() => AugurTool.GetMainAugur() != null && bag.m_BagObj.activeSelf, 10), "the draw");
        Assert.Equal(1, AugurTool.GetMainAugur().Id);
        Assert.Equal(0, AugurTool.GetLeftTimes());
        Assert.False(bag.m_DrawRoot.IsLockForDrawAugur);
        // and the common augurs, and the day's luck with its reward in its window
        Assert.Equal(new[] { 2, 3 }, AugurTool.GetProtoAugurList().Select(a => a.Id));
        Assert.True(LobbyFixture.RunFrames(() => AugurBuffRewardRoot.Instance != null && AugurBuffRewardRoot.Instance.m_GoodLabel.text == "宜出行", 5), "the luck's reward");
        Assert.Equal("忌远游", AugurBuffRewardRoot.Instance.m_BadLabel.text);
        Assert.Equal(stones + 1, GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(10002));
        AugurBuffRewardRoot.Instance.OnCloseClick();

        // no draw left: holding the stick gives the notice
        stick.SendMessage("OnPress", true);
        Assert.True(Notice("今天的占卜次数已用完"));
        UIManager.CloseUI(UIInfo.AugurBagRoot);
        Keepers.FromAugur();
    }

    [Fact]
    public void SystemSettingIsKeptInThePlayerPrefsAndAnEmptyNewNameIsRefused()
    {
        PlayerFrameController.Instance().OnClickPlayerFrame();
        SystemSetController set = Open<SystemSetController>(UIInfo.SystemSet);
        try
        {
            Assert.True(set.m_BGMToggle.value);
            set.m_BGMToggle.value = false;
            set.OnBGMChanged();
            Assert.Equal(0, PlayerPrefs.GetInt("SystemMusic", 1));
            Assert.False(GameManager.SoundManager.EnableBGM);

            // opened again, the window shows the setting kept
            set.OnClose();
            PlayerFrameController.Instance().OnClickPlayerFrame();
            set = Open<SystemSetController>(UIInfo.SystemSet);
            Assert.False(set.m_BGMToggle.value);

            // a new name left empty gives its notice
            set.OnClickChangeName();
            ChangeNameWindow rename = set.m_nChangeNameNode.GetComponent<ChangeNameWindow>();
            rename.OnClickChangeNameBtn();
            Assert.True(Notice("请输入新的名字"));
            Assert.Equal(LoginStandIn.DefaultRoleName, LoginData.user.name);
        }
        finally
        {
            set.m_BGMToggle.value = true;
            set.OnBGMChanged();
            set.OnClose();
        }
    }

    [Fact]
    public void DaysAchievementIsTakenInTheMissionWindow()
    {
        AchievementData data = GameManager.PlayerDataPool.PlayerAchievement;
        MainUI.Ins.OnOpenTutorialMission();
        MissionController window = Open<MissionController>(UIInfo.MissionRoot);
        Assert.Equal("Tab-Day", MissionController.GetCurTabName());
        AchievementItem item = window.m_AchievementListWrap.GetComponentInChildren<AchievementItem>();
        Assert.Equal("每日一签", item.m_ClassNameLabel.text);
        Assert.Equal("每天签到1次", item.m_ContentLabel.text);
        Assert.True(window.m_AchievementDayRed.activeSelf);

        item.OnAwardClick();
        Assert.True(LobbyFixture.RunFrames(() => data.GetProtoAchievement(3).CurStatus == (int)AchievementState.State_End, 5), "the award");
        Assert.True(item.m_FinishLabel.activeSelf);
        Assert.False(window.m_AchievementDayRed.activeSelf);
        window.OnCloseClick();
    }

    [Fact]
    public void DaysStaminaIsTakenOnceAndASecondTakeIsRefused()
    {
        MainUI.Ins.OnDailystaminagetBtnClick();
        DailyStaminaGetController window = Open<DailyStaminaGetController>(UIInfo.DailyStaminaGetRoot);
        DailyStaminaGetItem item = window.DailyStaminaGetItems[0];
        Assert.True(LobbyFixture.RunFrames(() => item.GetRoot.activeSelf, 3), "the stamina to take");
        Assert.Equal("午间体力", item.Content.text);
        int stamina = GameManager.PlayerDataPool.BaseAttr.Stamina;

        // taken: the take button goes, and the taken mark shows once the pick is over
        item.OnClickButton();
        Assert.True(LobbyFixture.RunFrames(() => !item.GetRoot.activeSelf, 5), "the stamina taken");
        Assert.True(LobbyFixture.RunFrames(() => item.GetedRoot.activeSelf, 3));
        Assert.Equal(stamina + 50, GameManager.PlayerDataPool.BaseAttr.Stamina);

        item.OnClickButton();
        Assert.True(Notice("这份体力已经领过了"));
        window.OnClose();
    }

    [Fact]
    public void QuestionnaireOfTheServerOpensItsAddressAndItsRedPointGoes()
    {
        // a questionnaire not seen on this device lights its red point
        Assert.True(MainUI.Ins.m_QuestionnareObj.activeSelf);
        Assert.NotEqual(GameManager.PlayerDataPool.Questionnaire_Id, PlayerPreferenceData.LastQuestionnareId);
        Assert.True(MainUI.Ins.m_QuestionnareRedPointObj.activeSelf);
        try
        {
            MainUI.Ins.OnQuestionnaireClick();
            Assert.False(MainUI.Ins.m_QuestionnareRedPointObj.activeSelf);
            Assert.Equal(GameManager.PlayerDataPool.Questionnaire_Id, PlayerPreferenceData.LastQuestionnareId);
        }
        finally
        {
            PlayerPrefs.DeleteKey("keyLastQuestionnareId");
        }
    }

    [Fact]
    public void RedeemCodeOfTheServerPaysGoldAndAnEmptyOneSendsNothing()
    {
        PlayerFrameController.Instance().OnClickPlayerFrame();
        SystemSetController set = Open<SystemSetController>(UIInfo.SystemSet);
        CDKeyController cdKey = set.m_nCDKeyNode.GetComponent<CDKeyController>();
        long gold = GameManager.PlayerDataPool.GetGold();

        // left empty, the panel closes and nothing goes
        set.OnClickCDKey();
        Assert.True(cdKey.gameObject.activeSelf);
        cdKey.OnConfirmClick();
        Assert.False(cdKey.gameObject.activeSelf);

        set.OnClickCDKey();
        cdKey.m_uiCodeInput.value = "WRONGKEY";
        cdKey.OnConfirmClick();
        Assert.True(Notice("兑换码无效"));
        Assert.Equal(gold, GameManager.PlayerDataPool.GetGold());

        set.OnClickCDKey();
        cdKey.m_uiCodeInput.value = "LOCALKEY";
        cdKey.OnConfirmClick();
        Assert.True(Notice("兑换成功"));
        Assert.Equal(gold + 500, GameManager.PlayerDataPool.GetGold());
        set.OnClose();
    }

    // the settings' announcements: downloaded from the device's CDN (AndroidJava.txt, a local folder), a tab each, the first
    // shown, another on its tab's click
    [Fact]
    public void AnnouncementsOfTheCdnShowFromTheSettings()
    {
        PlayerFrameController.Instance().OnClickPlayerFrame();
        SystemSetController set = Open<SystemSetController>(UIInfo.SystemSet);
        set.OnOpenAnnounceWindow();
        AnnounceItemLogic[] tabs = null;
        Assert.True(LobbyFixture.RunFrames(() => AnnounceRoot.Ins != null && (tabs = AnnounceRoot.Ins.m_AnnounceItemContainer.GetComponentsInChildren<AnnounceItemLogic>()).Length == 2, 5), "the announcements");
        Assert.Equal(new[] { "更新公告", "维护公告" }, tabs.Select(i => i.name));
        Assert.Equal("本次更新加入了福袋、福利分享和回归有礼。", AnnounceRoot.Ins.m_AnnounceContentLabel.text);
        tabs[1].GetComponent<TabButton>().OnTabClick();
        Assert.Equal("每周一早上六点到八点停机维护。", AnnounceRoot.Ins.m_AnnounceContentLabel.text);
        AnnounceRoot.Ins.OnClose();
        set.OnClose();
    }

    [Fact]
    public void StaminaIsBoughtWithBoundDiamondsUntilTheDaysBuysAreUsed()
    {
        PlayerData data = GameManager.PlayerDataPool;
        MainUI.Ins.OnClickAddStamina();
        StaminaBuyController buy = Open<StaminaBuyController>(UIInfo.StaminaRoot);
        Assert.Equal("购买60点体力", buy.m_StaminaValueLabel.text);
        int stamina = data.BaseAttr.Stamina;
        long diamonds = data.GetBindYuanBao();

        buy.OnClickBuyStaminaBtn();
        Assert.True(LobbyFixture.RunFrames(() => MessageBoxController.Instance != null && MessageBoxController.Instance.m_ContentLabel.text == "确定花费20绑定钻石购买钻石吗？", 5), "the question");
        MessageBoxController.Instance.OnOKBtnClick();
        Assert.True(LobbyFixture.RunFrames(() => data.BaseAttr.Stamina == stamina + 60, 5), "the stamina bought");
        Assert.Equal(diamonds - 20, data.GetBindYuanBao());
        Assert.Equal(1, data.StaminaBuyTimes);

        // the day's buys used: the notice, and nothing bought
        MainUI.Ins.OnClickAddStamina();
        buy = Open<StaminaBuyController>(UIInfo.StaminaRoot);
        buy.OnClickBuyStaminaBtn();
        Assert.True(Notice("今天的购买次数已用完"));
        Assert.False(LobbyFixture.RunFrames(() => data.BaseAttr.Stamina != stamina + 60, 1));
    }

    [Fact]
    public void PlayerFrameShowsTheDevicesBatteryTheServersTimeAndTheNetwork()
    {
        PlayerFrameController frame = PlayerFrameController.Instance();
        Assert.True(LobbyFixture.RunFrames(() => frame.m_TimeLabel.text == Games.Utils.GetServerTime().ToString("HH:mm"), 4), "the server's time");
        Assert.Equal(1f, frame.m_BatterySprite.value);
        // the icon of the network that the device reaches, and no other
        int network = Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork ? 0 : 2;
        Assert.Equal(new[] { network }, Enumerable.Range(0, 4).Where(i => frame.m_SignalIcon[i].activeSelf));
    }

    // The lottery's page of the events window left for another tab while a cell opens, and shown again: the page
    // takes presses again (no ticket left: the offer). Here, as ActivityRewardsTests' lottery test draws the one ticket too.
    [Fact]
    public void LotteryPageLeftWhileACellOpensTakesPressesAgain()
    {
        MainUI.Ins.OnClickLevelFund();
        ActivityTabButton Tab(int id) => ActivityRootController.Instance.m_ItemListWrap.GetComponentsInChildren<ActivityTabButton>().FirstOrDefault(t => t.TabType == id);
        Assert.True(LobbyFixture.RunFrames(() => ActivityRootController.Instance != null && Tab(1301) != null && Tab(1701) != null, 5), "the tabs");
        try
        {
            Tab(1301).OnTabClick();
            UILottery lottery = null;
            Assert.True(LobbyFixture.RunFrames(() => (lottery = UILottery.Instance()) != null, 5), "the lottery's page");
            UILotteryItem[] cells = lottery.m_LotteryGrid.GetComponentsInChildren<UILotteryItem>(true);
            cells[4].OnClick();
            Assert.True(LobbyFixture.RunFrames(() => GameManager.PlayerDataPool.Lottery.IsLotteryDraw(4) && lottery.m_MaskObj.activeSelf, 5), "the cell opens");

            Tab(1701).OnTabClick();
            Tab(1301).OnTabClick();
            Assert.False(lottery.m_MaskObj.activeSelf);
            cells[0].OnClick();
            Assert.True(LobbyFixture.RunFrames(() => UIRechargeTipEx.Instance() != null && UIRechargeTipEx.Instance().m_ContentLabel.text == "体验券不足，是否用竞技币兑换？", 5), "the offer");
            UIRechargeTipEx.Instance().OnClickCancle();
        }
        finally
        {
            ActivityRootController.Instance.Close();
            Assert.True(LobbyFixture.RunFrames(() => ActivityRootController.Instance == null, 2), "the events window closes");
        }
    }
}

using System.Linq;
using Games.GlobeDefine;
using ProtobufPacket;
using UnityEngine;
using Xunit;

// The timed modes besides the PvP ones (PvpModesTests), each from its entry through its window's own handlers, against the
// server stand-in (stubs/GameServer/Answers/Modes.Events.cs, the settings of GameServer.txt) and the tables' rows.
[Collection("EngineLoop")]
public class TimedModesTests : IClassFixture<LobbyFixture>
{
    internal static bool MessageBoxShows(string text)
    {
        return LobbyFixture.RunFrames(() => MessageBoxController.Instance != null
            && MessageBoxController.Instance.gameObject.activeInHierarchy && MessageBoxController.Instance.m_ContentLabel.text == text, 5);
    }

    // the confirm box that is open, confirmed (found in its layer: a box that a box's OK opens is made before the first
    // one's end clears the box's instance)
    internal static bool Confirm()
    {
        UIPathData box = UIInfo.MessageBox;
        GameObject open = UIManager.Instance().GetUILayer(box.uiType).GetUI(box.path);
        if (open != null && open.activeInHierarchy)
            open.GetComponent<MessageBoxController>().OnOKBtnClick();
        return true;
    }

    static bool Noticed(string text)
    {
        return LobbyFixture.RunFrames(() => CenterNoticeController.Instance != null
            && CenterNoticeController.Instance.m_NoticeLabel.Any(l => l.text == text), 5);
    }

    [Fact]
    public void LuckEmperorOpensTheWorldChatWithThePasswordWhoseAnswerGivesTheRedBag()
    {
        // the server's sync: the draw is on, and the main window shows its button
        LuckEmperorBtnOnMainUILogic button = MainUI.Ins.GetComponent<LuckEmperorBtnOnMainUILogic>();
        Assert.True(LobbyFixture.RunFrames(() => button.m_LuckEmperorBtn.activeSelf, 5));
        _LUCKEMPERORDATA data = GameManager.PlayerDataPool.LuckEmperorData.GetLuckEmperorData;
        int energy = GameManager.PlayerDataPool.WorldBossData.ProWorldBossData.Energy;

        MainUI.Ins.OnLuckEmperorBtnClick();
        Assert.True(LobbyFixture.RunFrames(() => LuckEmperor_QuickChat.mIns != null && LuckEmperor_QuickChat.mIns.m_luckEmperorRedTips.activeSelf, 10));
        Assert.Equal(CHANNELTYPE.CHANNEL_WORLD, SocialController.Instance().CurChatHistory.m_type);
        Assert.Equal("在世界频道发送口令8888即可领取红包", LuckEmperor_QuickChat.mIns.m_descLabel.text);

        // the password said in the world chat: answered, and the red bag's window opens
        Talk_ListWindow.Ins.input.value = "8888";
        Talk_ListWindow.Ins.OnClickSend();
        Assert.True(LobbyFixture.RunFrames(() => UILuckEmperorAward.m_Ins != null, 10));
        Assert.True(data.bFinish);
        Assert.False(LuckEmperor_QuickChat.mIns.m_luckEmperorRedTips.activeSelf);
        Assert.True(UILuckEmperorAward.m_Ins.m_OpenBtnObj.activeSelf);
        UILuckEmperorAward.m_Ins.OnAwardBtnClick();
        Assert.True(LobbyFixture.RunFrames(() => UILuckEmperorAward.m_Ins.m_itemObj.activeSelf, 10));
        Assert.Equal("Item_5601", UILuckEmperorAward.m_Ins.m_item.m_Icon.spriteName);
        Assert.Equal("10", UILuckEmperorAward.m_Ins.m_item.m_Number.text);
        // the red bag's energy: its items into the bag and its energy into the player's
        Assert.True(LobbyFixture.RunFrames(() => GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(5601) == 10
            && GameManager.PlayerDataPool.WorldBossData.ProWorldBossData.Energy == energy + 10, 5), "the energy");
        UILuckEmperorAward.m_Ins.OnCloseBtnClick();
        // the main window, hidden under the red bag's window, comes back without the draw's button
        Assert.True(LobbyFixture.RunFrames(() => button.gameObject.activeInHierarchy && !button.m_LuckEmperorBtn.activeSelf, 3));
        SocialTests.CloseQuickChat();
    }

    // The treasure map of the story level: the server's start question, whose answer starts the hunt for its clues.
    [Fact]
    public void WildTreasureShowsItsQuestionWhoseAnswerStartsTheHuntForTheClues()
    {
        BattleTests.EnterStoryLevel();
        Assert.True(LobbyFixture.RunFrames(() => StoryLevelNewUI.Ins != null, 15));

        StoryLevelNewUI.Ins.OnDesertTreasureMapClick();
        Assert.True(LobbyFixture.RunFrames(() => TreasureMapRootController.TreasureMapInstance != null, 5));
        TreasureMapRootController map = TreasureMapRootController.TreasureMapInstance;
        Assert.Equal("沙丘下埋着一只宝箱，守箱的旅人拦住了你。", map.context.text);
        Assert.Equal("0", map.count.text);
        Assert.Equal("精力", map.itemName.text);

        map.OnGoon();
        Assert.True(LobbyFixture.RunFrames(() => TreasureMapStartController.Instance != null, 5));
        TreasureMapStartController start = TreasureMapStartController.Instance;
        Assert.Equal("绕开旅人", start.option2.text);
        // the first answer wants the caravan's token (card 2) or a helper: without them it stays shut
        Assert.True(start.option1Deactive.activeSelf);
        start.OnSelectOption1();
        Assert.Same(start, TreasureMapStartController.Instance);

        start.OnSelectOption2();
        TreasureMapData data = null;
        Assert.True(LobbyFixture.RunFrames(() => (data = GameManager.PlayerDataPool.TreasureMap.GetMapData()) != null && data.info.Count == 2, 10));
        Assert.Equal(0, data.stepIndex);
        StoryLevelNewUI.Ins.OnDesertTreasureMapClick();
        Assert.True(LobbyFixture.RunFrames(() => TreasureMapRootController.TreasureMapInstance != null
            && TreasureMapRootController.TreasureMapInstance.context.text == "线索一：绿洲旁的石碑", 5));
        TreasureMapRootController.TreasureMapInstance.OnClose();

        BattleTests.LeaveStoryLevel();
        BattleTests.LeaveMap();
    }

    // The roguelike's entry goes to the map, whose roguelike NPC opens its window: the player's cards of SR and
    // up, a rarity the player lacks refused, the run started with the chosen card in its list, and its first point moved to.
    [Fact]
    public void RoguelikeStartsARunWithTheChosenCard()
    {
        ArenaTests.Entry((int)FunctionEntryId.Roguelike, 0).OnClickGo();
        Assert.True(MessageBoxShows("是否前往地图？"));
        MessageBoxController.Instance.OnOKBtnClick();
        Assert.True(LobbyFixture.RunFrames(() => RoguelikeController.Instance != null && RoguelikeReadyWindow.Instance != null, 15));
        RoguelikeReadyWindow ready = RoguelikeReadyWindow.Instance;
        Assert.Equal(1, ready.m_CardListWrap.ItemCount);
        RoguelikeChooseCardItem card = ready.m_CardListWrap.GetComponentInChildren<RoguelikeChooseCardItem>();
        Assert.Equal(GameManager.PlayerDataPool.PlayerCardBag.CardList[0].Guid, card.GetGuid());
        Assert.True(card.m_ChooseIcon.activeSelf);

        ready.m_RareOptionList.ChooseOption("SSR");
        Assert.True(Noticed("没有这种稀有度的符灵"));
        Assert.Equal("All", ready.m_RareOptionList.GetCurOptionName());

        ready.OnRoguelikeStartClick();
        Assert.True(MessageBoxShows("确定带这位符灵出发冒险吗？"));
        MessageBoxController.Instance.OnOKBtnClick();
        RoguelikeController window = RoguelikeController.Instance;
        Assert.True(LobbyFixture.RunFrames(() => window.m_PlayingWindow.activeSelf, 10));
        Assert.True(GameManager.PlayerDataPool.RoguelikeData.IsPlaying());
        Assert.False(window.m_ReadyWindow.activeSelf);
        Assert.Equal("50", window.m_RoguelikeCoinLabel.text);

        // the first floor's point, a rest (RoguelikeEvent row 1), moved to: the player walks to its icon on the map
        // and the run goes up to that floor; a second tap while the player walks gives its notice
        RoguelikePlayWindow play = RoguelikePlayWindow.Instance;
        Assert.Equal(1, play.m_CardListWrap.ItemCount);       // the chosen card
        Assert.Equal(card.GetGuid(), GameManager.PlayerDataPool.RoguelikeData.ProRoguelikeData.CardBag.Single().Guid);
        Assert.Equal(1f, play.m_CardListWrap.GetComponentInChildren<RoguelikePlayCardItem>().m_HealthSlider.value);
        Assert.True(play.m_PointMapIcon[0].gameObject.activeSelf);
        play.m_FloorGrid.GetComponentsInChildren<RoguelikeFloorItem>()[1].m_PointItem[0].OnItemClick();
        play.m_FloorGrid.GetComponentsInChildren<RoguelikeFloorItem>()[1].m_PointItem[0].OnItemClick();
        Assert.True(Noticed("正在移动中，请稍候"));
        Assert.True(LobbyFixture.RunFrames(() => GameManager.PlayerDataPool.RoguelikeData.ProRoguelikeData.CurFloor == 1, 10), "up a floor");
        Assert.True(LobbyFixture.RunFrames(() => play.m_CurFloorLabel.text == "当前楼层：1", 5), "the floor's label");
        Assert.Equal(new[] { 1 }, GameManager.PlayerDataPool.RoguelikeData.ProRoguelikeData.EventHistory);
        Assert.Equal(0.05f, play.m_PlaySlider.value, 3);
        Assert.False(play.m_PointMapIcon[0].gameObject.activeSelf);
        window.OnCloseClick();
        MapUI.Ins.Close();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene is LobbyScene && !GameManager.LoadingScene && MainUI.Ins != null, 15));
    }

    // Spot the difference: open all day with the day's plays (the main window's activity icon), its host's
    // dialog opens the entry window, and the rank answers; with the rewarded plays used the match asks first, then
    // goes through the team window: a team of its copy scene made, its leader's match finds the rivals, and the
    // rounds are played: a miss locks the choice a while, each difference found counts, a round with all found is
    // won and the next starts; the last one finishes the match with its results. The team is left from its window.
    [Fact]
    public void SpotTheDifferenceGoesFromItsHostThroughATeamAndPlaysItsRounds()
    {
        Assert.True(LobbyFixture.RunFrames(() => MainUI.Ins.m_ActivityEntFlagIcon.gameObject.activeSelf, 3));

        ArenaTests.Go(ArenaTests.Entry((int)FunctionEntryId.SpotDiff));
        ArenaTests.Talk(2801);
        Assert.True(LobbyFixture.RunFrames(() => SpotDiffEnterController.Ins != null, 5));
        SpotDiffEnterController enter = SpotDiffEnterController.Ins;
        Assert.Equal("今日奖励次数：0/2", enter.m_PlayerCountLabel.text);

        enter.OnRankClick();
        Assert.True(LobbyFixture.RunFrames(() => SpotDiffRankController.Instance != null && SpotDiffRankController.Instance.m_RankWrap.ItemCount == 2, 10));
        Assert.Equal("1", SpotDiffRankController.Instance.m_MyPosLabel.text);
        Assert.Equal("4/4", SpotDiffRankController.Instance.m_RankWrap.GetComponentInChildren<SpotDiffRankItem>().m_ScoreLabel.text);
        SpotDiffRankController.Instance.OnCloseClick();

        enter.OnMatchClick();
        Assert.True(MessageBoxShows("今日奖励次数已用完，仍要匹配吗？"));
        MessageBoxController.Instance.OnOKBtnClick();

        // the team window, at spot the difference: the player makes a team of its copy scene, and is its leader in the city
        Assert.True(LobbyFixture.RunFrames(() => TeamUniteEntryController.Ins != null
            && TeamUniteEntryController.Ins.GetComponentsInChildren<TeamUniteEntryGroupItem>().Any(g => g.GroupType == TeamUniteEntryGroupType.TUEGT_SpotDiff && g.Select), 5), "the team window");
        TeamUniteEntryController.Ins.OnClickCreateTeam();
        Assert.True(LobbyFixture.RunFrames(() => TeamUniteEntryCreateTeamController.Ins != null && TeamUniteEntryCreateTeamController.Ins.m_CenterOnChild2.centeredObject != null, 5), "the new team's window");
        TeamUniteEntryCreateTeamController.Ins.OnClickCreateTeam();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.RunningScene == (int)SCENE_DEFINE.SCENE_LUOYANG && TeamController.Instance() != null
            && TeamController.Instance().gameObject.activeInHierarchy, 15), "the team in the city");
        Assert.Equal(547, GameManager.PlayerDataPool.TeamData.TeamData.copysceneid);
        Assert.True(GameManager.PlayerDataPool.TeamData.IsLeader());
        Assert.Equal("进入匹配", TeamController.Instance().m_EnterBtnLabel.text);

        // the leader's match finds the rival team, and the first round starts
        TeamController.Instance().OnClickEnterCopyScene();
        Assert.True(LobbyFixture.RunFrames(() => TeamController.Instance().m_SpotDiffMatching.activeSelf, 5), "matching");
        Assert.Equal("退出匹配", TeamController.Instance().m_EnterBtnLabel.text);
        Assert.True(LobbyFixture.RunFrames(() => SpotDiffControlller.Instance != null && SpotDiffControlller.Instance.m_RoundLabel.text == "第1/2回合", 10), "the first round");
        Assert.Equal(LoginStandIn.DefaultRoleName, SpotDiffControlller.Instance.m_MemberItem[0].m_NameLabel.text);
        Assert.Equal(2, SpotDiffControlller.Instance.m_DiffItem.Count(d => d.gameObject.activeSelf));

        // a miss, once the round's count-in is over, then the round's two differences found
        SpotDiffControlller spot = SpotDiffControlller.Instance;
        Assert.True(LobbyFixture.RunFrames(() => !spot.m_RoundStart.activeSelf && !spot.m_CountDownLabel.gameObject.activeSelf, 10), "the count-in");
        spot.OnTargetPicClick();
        Assert.True(LobbyFixture.RunFrames(() => spot.m_WrongFlag.activeSelf && CenterNoticeController.Instance != null
            && CenterNoticeController.Instance.m_NoticeLabel.Any(l => l.text == "选错了，2秒后才能再选"), 5), "the miss");
        Assert.True(LobbyFixture.RunFrames(() => !spot.m_WrongFlag.activeSelf, 5), "the miss's lock");
        spot.m_DiffItem[0].SendMessage("OnClick");
        Assert.True(LobbyFixture.RunFrames(() => spot.m_ScoreLabel.text == "1/2", 5), "a difference found");
        Assert.True(spot.m_DiffItem[0].m_CorrectFlag.activeSelf);
        spot.m_DiffItem[1].SendMessage("OnClick");
        Assert.True(LobbyFixture.RunFrames(() => spot.m_ResultObject.activeSelf && spot.m_RoundItem[0].m_Win.activeSelf, 5), "the round won");
        Assert.Equal("本回合胜利，多找到2处不同", spot.m_ResultLabel.text);

        // the second and last round
        Assert.True(LobbyFixture.RunFrames(() => spot.m_RoundLabel.text == "第2/2回合" && !spot.m_ResultObject.activeSelf, 5), "the second round");
        Assert.True(LobbyFixture.RunFrames(() => !spot.m_RoundStart.activeSelf && !spot.m_CountDownLabel.gameObject.activeSelf, 10), "its count-in");
        spot.m_DiffItem[0].SendMessage("OnClick");
        spot.m_DiffItem[1].SendMessage("OnClick");
        Assert.True(LobbyFixture.RunFrames(() => SpotDiffEndController.Instance != null && SpotDiffEndController.Instance.m_WinIcon.activeSelf, 10), "the results");
        Assert.Equal("4/4", SpotDiffEndController.Instance.m_MyTeam.m_ScoreLabel.text);
        Assert.Equal("0/4", SpotDiffEndController.Instance.m_OppoTeam.m_ScoreLabel.text);
        SpotDiffEndController.Instance.OnCloseClick();

        // leaving the match, and the team from its window; back to the lobby
        spot.OnCloseClick();
        Assert.True(MessageBoxShows("确定离开吗？"));
        MessageBoxController.Instance.OnOKBtnClick();
        Assert.True(LobbyFixture.RunFrames(() => SpotDiffControlller.Instance == null, 5), "left");
        TeamTests.LeaveFromTheTeamWindow();
        Keepers.ToLobby();
    }

    // The treasure hunt of the story levels: the second level, entered once the first is passed, opens with the hunt
    // that the server offers and the assistant's dialog; leaving asks first, taking it up brings the hunt's guide with
    // its time, giving up ends it.
    [Fact]
    public void TreasureHuntIsOfferedInTheStoryLevelAndItsGuideCountsDown()
    {
        BattleTests.Fight(BattleTests.EnterStoryLevel(), 1);
        BattleTests.WinByAuto();
        Assert.False(GameManager.PlayerDataPool.IsOpenTreasure);
        BattleTests.LeaveStoryLevel();
        BattleTests.EnterStoryLevel(1);
        Assert.True(LobbyFixture.RunFrames(() => StoryLevelNewUI.Ins != null && CommonDialogController.Instance() != null
            && CommonDialogController.Instance().m_DialogContent.text == "有人在附近藏了宝物，要一起去找吗？", 15));

        StoryLevelNewUI level = StoryLevelNewUI.Ins;
        level.OnClickClose();
        Assert.True(MessageBoxShows("确定放弃这次寻宝吗？"));
        MessageBoxController.Instance.OnCancelBtnClick();
        Assert.True(GameManager.PlayerDataPool.IsOpenTreasure);

        CommonDialogController.Instance().m_DialogButton[0].GetComponent<CommonDialogOptionItem>().OnBtnClick();
        Assert.True(LobbyFixture.RunFrames(() => level.QiYuGameObject.activeSelf && level.m_CountDownLabel.text == "10:00", 5));
        Assert.False(level.FubenGameObject.activeSelf);

        level.OnClickClose();
        Assert.True(MessageBoxShows("确定放弃这次寻宝吗？"));
        MessageBoxController.Instance.OnOKBtnClick();
        Assert.True(LobbyFixture.RunFrames(() => level.FubenGameObject.activeSelf && !level.QiYuGameObject.activeSelf, 5));
        Assert.False(GameManager.PlayerDataPool.IsOpenTreasure);

        BattleTests.LeaveStoryLevel();
        BattleTests.LeaveMap();
    }

    // The richman board, from its page of the events window: the player's score and dice; the compass, pressed and let
    // go, stops on one of its ranges, and the dice thrown takes the player forward a step within it; with no dice
    // left, the notice; of the score awards the one reached is taken while the other asks for more score.
    [Fact]
    public void RichmanThrowsTheDiceAndGivesTheScoreAwardReached()
    {
        MainUI.Ins.OnClickLevelFund();
        RichmanActivityWindow page = null;
        Assert.True(LobbyFixture.RunFrames(() => ActivityRootController.Instance != null
            && (page = ActivityRootController.Instance.m_TargetParent.GetComponentInChildren<RichmanActivityWindow>()) != null, 5));
        Assert.Equal("1", page.m_DiceCountLabel.text);

        page.OnRichmanClick();
        Assert.True(LobbyFixture.RunFrames(() => RichmanController.Instance != null && RichmanController.Instance.m_ScoreLabel.text == "120", 5));
        RichmanController board = RichmanController.Instance;
        board.OnDicePress();
        LobbyFixture.RunFrames(() => false, 0.5);
        board.OnDiceRelease();
        RichmanDiceRangeItem range = null;
        Assert.True(LobbyFixture.RunFrames(() => (range = board.m_DiceRangeItem.FirstOrDefault(r => r.m_ChooseIcon.activeSelf)) != null, 8), "the compass stops");
        RichmanData data = GameManager.PlayerDataPool.RichmanData;
        Assert.True(LobbyFixture.RunFrames(() => data.ProRichmanData.CellId != 1, 5), "the dice thrown");
        int step = data.ProRichmanData.CellId - 1;
        Assert.InRange(step, range.m_StepMin, range.m_StepMax);
        // the cells stand 100 apart (RichmanCellPos)
        Assert.True(LobbyFixture.RunFrames(() => board.m_PlayerTrans.localPosition.x == step * 100, 5), "the walk to the cell");
        Assert.Equal("0", board.m_DiceCountLabel.text);
        LobbyFixture.RunFrames(() => false, 0.1);
        board.OnDicePress();
        Assert.True(Noticed("没有司南了"));

        board.OnScoreAwardClick();
        RichmanAwardItem[] awards = RichmanAwardWindow.Instance.m_AwardListWrap.GetComponentsInChildren<RichmanAwardItem>();
        Assert.Equal(new[] { "100积分", "500积分" }, awards.Select(a => a.m_ScoreLabel.text));
        awards[1].OnAwardClick();
        awards[0].OnAwardClick();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.PlayerDataPool.RichmanData.GetScoreAwardRecord(1) != null, 5));
        // the award taken goes last
        Assert.True(LobbyFixture.RunFrames(() => awards[1].m_AwardBtnLabel.text == "1/1" && awards[1].m_ScoreLabel.text == "100积分", 5));
        Assert.Null(GameManager.PlayerDataPool.RichmanData.GetScoreAwardRecord(2));
        // the close waits out its lock after the throw
        LobbyFixture.RunFrames(() => false, board.m_CloseBtnLockTime);
        board.OnCloseClick();
        ActivityRootController.Instance.Close();
    }
}

// The world boss, with a program of its own, whose energy no red bag of the luck emperor has raised.
[Collection("EngineLoop")]
public class WorldBossTests : IClassFixture<LobbyFixture>
{
    static bool MessageBoxShows(string text) { return TimedModesTests.MessageBoxShows(text); }

    [Fact]
    public void WorldBossListsTheBossesMakesThePlayersOwnAndAsksToBuyEnergyWhenShort()
    {
        MainUI.Ins.OnWorldBossClick();
        WorldBossItem[] items = null;
        Assert.True(LobbyFixture.RunFrames(() => WorldBossController.Instance != null
            && (items = WorldBossController.Instance.m_WorldBossWrap.GetComponentsInChildren<WorldBossItem>()).Length == 2, 10));
        WorldBossController window = WorldBossController.Instance;
        // the player's score (30) against the levels' table
        Assert.Equal("青铜", window.m_LevelNameLabel.text);
        Assert.Equal("30/100", window.m_ScoreLabel.text);
        // no boss of the player's own yet: the offer to make one; then another player's boss
        Assert.True(items[0].m_CreateBossObject.activeSelf);
        Assert.Equal("Aria的BOSS", items[1].m_CreatorLabel.text);
        Assert.Equal("赤焰龙", items[1].m_BossNameLabel.text);

        // the player makes one: the server's boss takes the offer's place
        items[0].OnCreateClick();
        Assert.True(MessageBoxShows("是否消耗10张悬赏令召唤自己的BOSS？"));
        MessageBoxController.Instance.OnOKBtnClick();
        Assert.True(LobbyFixture.RunFrames(() => items[0].m_CreatorLabel.text == "我的BOSS", 10));
        Assert.True(GameManager.PlayerDataPool.WorldBossData.IsHaveMyWorldBoss);
        Assert.False(items[0].m_CreateBossObject.activeSelf);

        // another player's boss chosen: the fight costs 10 energy; with 5 the window offers to buy energy, which the bound
        // diamonds buy (its confirm boxes confirmed); then the fight takes its energy
        items[1].OnItemClick();
        Assert.True(window.m_BattleBtn.activeSelf);
        Assert.Equal("10", window.m_BattleCostLabel.text);
        WorldBossData boss = GameManager.PlayerDataPool.WorldBossData;
        int energy = boss.ProWorldBossData.Energy;
        window.OnBattleClick();
        Assert.True(MessageBoxShows("精力不足，是否花费20元宝购买50点精力？"));
        Assert.True(LobbyFixture.RunFrames(() => TimedModesTests.Confirm() && boss.ProWorldBossData.Energy == energy + 50, 5), "the energy bought");
        BattleController battle = BattleTests.Fight(() => window.OnBattleClick());
        Assert.Equal((int)BattleRetType.WorldBoss, battle.BattleRetType);
        Assert.Equal(energy + 40, boss.ProWorldBossData.Energy);
        BattleTests.WinByAuto();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene is LobbyScene && MainUI.Ins != null, 10), "back in the lobby");
    }
}

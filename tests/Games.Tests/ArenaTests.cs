using System.Linq;
using Games;
using Games.Table;
using Games.LogicObj;
using Games.GlobeDefine;
using Xunit;

// The rank lists, the arena, async PVP and its robots, from the main window's entries, against the
// server stand-in's answers (Answers/Arena.cs) and the rows of the tables.
[Collection("EngineLoop")]
public class ArenaTests : IClassFixture<LobbyFixture>
{
    internal static bool Noticed(int dicId)
    {
        return CenterNoticeController.Instance != null
            && CenterNoticeController.Instance.m_NoticeLabel.Any(l => l.text == StrDictionary.GetDicByID(dicId));
    }

    static RankUniteEntryGroupItem Group(RankController rank, RANK_TYPE type)
    {
        return rank.m_RankEntry.m_GroupItemRoot.GetComponentsInChildren<RankUniteEntryGroupItem>().First(g => g.GetGroupTab[0].TypeID == (int)type);
    }

    // The rank lists open on the first group (the arena): its rows come from the server, the player's place
    // under them; another group within the cooldown only gives its notice; after it, the master rank, and a copy scene's.
    [Fact]
    public void RankListsShowTheArenaMasterAndCopySceneRanks()
    {
        MainUI.Ins.OpenRankRoot();
        Assert.True(LobbyFixture.RunFrames(() => RankController.Instance() != null, 5), "the rank lists");
        RankController rank = RankController.Instance();
        RankListItem first = rank.m_RankListWrap.m_WrapContent.transform.GetChild(0).GetComponent<RankListItem>();
        RankListItem second = rank.m_RankListWrap.m_WrapContent.transform.GetChild(1).GetComponent<RankListItem>();
        Assert.True(LobbyFixture.RunFrames(() => first.m_NameUpLabel.text == LoginData.user.name, 10), "the arena rank");
        Assert.Equal(RANK_TYPE.ARENA, rank.CurRankType);
        Assert.Equal(2, rank.m_RankListWrap.ItemCount);
        // the player's score: 1220 once the arena's test has won its fight
        Assert.Contains(first.m_LabelFloor.text, new[] { "积分 1200", "积分 1220" });
        Assert.Equal("Rival", second.m_NameUpLabel.text);
        Assert.Equal("积分 1000", second.m_LabelFloor.text);
        Assert.Equal("我的排名：1", rank.m_SelfRank.text);

        RankUniteEntryGroupItem master = Group(rank, RANK_TYPE.MASTER);
        master.OnClick();
        Assert.True(LobbyFixture.RunFrames(() => Noticed(5650), 5), "the cooldown's notice");
        Assert.Equal(RANK_TYPE.ARENA, rank.CurRankType);

        LobbyFixture.RunFrames(() => !GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.RANK_LIST), 5);
        master.OnClick();
        Assert.True(LobbyFixture.RunFrames(() => rank.CurRankType == RANK_TYPE.MASTER && first.m_ItemLabel2.text == "80", 10), "the master rank");
        Assert.Equal(2, rank.m_RankListWrap.ItemCount);
        Assert.Equal("1", first.m_RankLabel.text);
        Assert.Equal(LoginData.user.name, first.m_PlayerRightNameNode.m_PlayerName.text);
        Assert.Equal("80", first.m_ItemLabel2.text);
        Assert.Equal("我的排名：1", rank.m_SelfRank.text);

        // a copy scene's rank: the player second, on its floor
        LobbyFixture.RunFrames(() => !GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.RANK_LIST), 5);
        Group(rank, RANK_TYPE.AWAKENREN).OnClick();
        Assert.True(LobbyFixture.RunFrames(() => rank.m_SelfRank.text == "我的排名：2", 10), "the copy scene rank");
        Assert.Equal(2, rank.m_RankListWrap.ItemCount);
        Assert.Equal("第2层", first.m_LabelFloor.text);
        Assert.Equal("Rival", first.m_PlayerNode[0].m_PlayerName.text);
        Assert.Equal(LoginData.user.name, second.m_PlayerNode[0].m_PlayerName.text);
        rank.OnClose();
    }

    // the entry of a mode in the function entries window (tab 0 the daily, 1 the timed)
    internal static FunctionEntItem Entry(int entryId, int tab = 1)
    {
        MainUI.Ins.OnFunctionEntClick();
        LobbyFixture.RunFrames(() => FunctionEntController.instance != null && FunctionEntController.instance.tc.GetHighlightTab() != null, 5);
        FunctionEntController.instance.tc.GetTabButton(tab).OnTabClick();
        return FunctionEntController.instance.controller.GetComponentsInChildren<FunctionEntItem>()
            .FirstOrDefault(i => i.m_entInfo != null && i.m_entInfo.m_tabEnt.Id == entryId);
    }

    // The entry's go button, pressed once the keeper that it walks to stands in the scene (its NPCs come one a frame).
    internal static void Go(FunctionEntItem entry)
    {
        int keeper = int.Parse(entry.m_entInfo.m_tabEnt.GetDatabyIndex(0));
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene.GetCommonNpcBySceneNpcID(keeper) != null, 5), "the keeper");
        entry.OnClickGo();
    }

    // The keeper's dialog, as the keeper opens it once the player stands by it: its first option pressed.
    internal static void Talk(int dialogId)
    {
        string keeper = TableManager.GetNpcDialogByID(dialogId, 0).NpcName;
        Assert.True(LobbyFixture.RunFrames(() => CommonDialogController.Instance() != null && CommonDialogController.Instance().m_NpcName.text == keeper, 10), "the dialog of " + keeper);
        CommonDialogController.Instance().m_DialogButton[0].GetComponent<CommonDialogOptionItem>().OnBtnClick();
    }

    // The arena's entry shows whether it is open; its go button walks to the keeper, whose dialog takes the player
    // into the arena, whose window shows the player's tier, score and place; the match button starts and cancels
    // the matching; a match finds the rival and is fought, and the won fight raises the score.
    [Fact]
    public void ArenaShowsTheRecordAndAMatchIsFought()
    {
        FunctionEntItem entry = Entry((int)FunctionEntryId.Arena);
        Assert.Equal("竞技场", entry.m_name.text);
        Assert.Equal(ArenaTool.IsInOpenTime() ? "进行中" : "每日12:00-13:00、20:00-21:00开放", entry.m_entInfo.m_openInfo[0]);
        Assert.True(entry.m_goBtn.activeSelf);
        Go(entry);
        Talk(2101);
        Assert.True(LobbyFixture.RunFrames(() => ArenaController.Instance != null && GameManager.RunningScene == (int)SCENE_DEFINE.SCENE_ARENA, 15), "the arena");
        ArenaController arena = ArenaController.Instance;
        Assert.Equal("白银", arena.m_LevelLabel.text);
        Assert.Equal("积分：1200", arena.m_ScoreLabel.text);
        Assert.True(LobbyFixture.RunFrames(() => arena.m_RankLabel.text == "排名：第1名", 5), "the place");

        // the arena's rank: the player and the rival, the player's own score, tier and place under them
        arena.OnRankClick();
        Assert.True(LobbyFixture.RunFrames(() => ArenaRankController.Instance != null && ArenaRankController.Instance.m_MyRankPosLabel.text != "", 5), "the arena's rank");
        ArenaRankController rank = ArenaRankController.Instance;
        ArenaRankItem[] rows = rank.m_RankListWrap.GetComponentsInChildren<ArenaRankItem>();
        Assert.Equal(new[] { LoginData.user.name, "Rival" }, rows.Select(r => r.m_NameLabel.text));
        Assert.Equal(new[] { "积分：1200", "积分：1000" }, rows.Select(r => r.m_ScoreLabel.text));
        Assert.Equal("我的积分：1200", rank.m_MyScoreLabel.text);
        Assert.Equal("我的段位：白银", rank.m_MyArenaLvLabel.text);
        Assert.Equal("我的排名：1", rank.m_MyRankPosLabel.text);
        rank.OnCloseClick();

        arena.OnMatchClick();
        Assert.True(LobbyFixture.RunFrames(() => arena.m_MatchTimeObejct.activeSelf, 5), "matching");
        Assert.Equal("ArenaPvP_02", arena.m_MatchBtnIcon.spriteName);
        arena.OnMatchClick();
        Assert.True(LobbyFixture.RunFrames(() => !arena.m_MatchTimeObejct.activeSelf, 5), "the matching cancelled");
        Assert.Equal("ArenaPvP_01", arena.m_MatchBtnIcon.spriteName);

        // a match finds the rival and is fought; the player is back in the arena
        BattleController battle = BattleTests.Fight(() => arena.OnMatchClick());
        Assert.Equal((int)BattleRetType.Arena, battle.BattleRetType);
        BattleTests.WinByAuto();
        Assert.True(LobbyFixture.RunFrames(() => ArenaController.Instance != null && GameManager.RunningScene == (int)SCENE_DEFINE.SCENE_ARENA, 15), "the arena again");
        arena = ArenaController.Instance;
        // the won fight's score (GameServer.txt arenaWinScore)
        Assert.True(LobbyFixture.RunFrames(() => arena.m_ScoreLabel.text == "积分：1220", 5), "the new score");
        Assert.True(LobbyFixture.RunFrames(() => arena.m_RankLabel.text == "排名：第1名", 5), "the place");

        arena.OnCloseClick();
        Assert.True(BackInLobby(), "back in the lobby");
    }

    internal static bool BackInLobby()
    {
        return LobbyFixture.RunFrames(() => GameManager.CurScene is LobbyScene && GameManager.RunningScene == (int)SCENE_DEFINE.SCENE_GAMESCENE
            && !GameManager.LoadingScene && MainUI.Ins != null, 15);
    }

    static bool Stands(string npcName)
    {
        return ObjManager.ObjPools.Values.OfType<Obj_NPC>().Any(n => n.RoleName == npcName);
    }

    // The champion trial's entry is open all day; its keeper's dialog takes the player into the trial, whose window
    // shows the tokens and the week's tier, the two opponents standing in the scene; the first opponent's buff (of
    // the same grade, the later one first) walks to it, and its fight, won, beats it; a confirmed refresh brings two
    // new ones.
    [Fact]
    public void AsyncPVPShowsTheOpponentsFightsOneAndRefreshesThem()
    {
        FunctionEntItem entry = Entry((int)FunctionEntryId.AsyncPvP, 0);
        Assert.Equal("冠军试炼", entry.m_name.text);
        Assert.Equal("全天开放", entry.m_entInfo.m_openInfo[0]);
        Go(entry);
        Talk(1500);
        Assert.True(LobbyFixture.RunFrames(() => AsyncPVPController.Ins != null && AsyncPVPController.Ins.Tockens.text != "" && Stands("Rival 2"), 15), "the trial");
        AsyncPVPController pvp = AsyncPVPController.Ins;
        Assert.Equal("试炼币：120", pvp.Tockens.text);
        Assert.Equal("本周段位：白银段", pvp.Rank.text);
        Assert.True(Stands("Rival 1"));

        AsyncPVPBuffItem2 first = pvp.BuffRoot.GetComponentsInChildren<AsyncPVPBuffItem2>()[0];
        BattleController battle = BattleTests.Fight(() => first.OnClickItem());
        Assert.Equal((int)BattleRetType.AsyncPVPType, battle.BattleRetType);
        BattleTests.WinByAuto();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene is AsyncPVPScene && AsyncPVPController.Ins != null && Stands("Rival 1"), 15), "back in the trial");
        Assert.False(Stands("Rival 2"));

        pvp = AsyncPVPController.Ins;
        pvp.OnClickRefreshData();
        LobbyFixture.RunFrames(() => MessageBoxController.Instance != null, 5);
        MessageBoxController.Instance.OnOKBtnClick();
        Assert.True(LobbyFixture.RunFrames(() => Stands("Rival 4"), 10), "the new opponents");
        Assert.True(Stands("Rival 3"));

        pvp.OnClickClose();
        Assert.True(BackInLobby(), "back in the lobby");
    }

    // a robot's head in the robots' window: ready, cooling or not open
    static UnityEngine.GameObject Head(AsyncPVPRobotController robots, string state, int robot)
    {
        return robots.transform.Find(state + "/" + robot).gameObject;
    }

    // The robots' entry tells that one is ready; the robot keeper's dialog takes the player to them: the robots
    // of the player's level stand there, the window's heads tell which is ready; a cooling robot, or one above the
    // player's level, gives its notice and the player stays; the ready one is walked to and fought, and cools once beaten.
    [Fact]
    public void AsyncPVPRobotsShowWhichIsReadyAndTheReadyOneIsFought()
    {
        FunctionEntItem entry = Entry((int)FunctionEntryId.AsyncPVPRobotState, 0);
        Assert.Equal("试炼演武", entry.m_name.text);
        Assert.Equal("可挑战", entry.m_entInfo.m_openInfo[0]);
        Go(entry);
        Talk(1501);
        Assert.True(LobbyFixture.RunFrames(() => AsyncPVPRobotController.Ins != null && Stands("演武机器人乙"), 15), "the robots");
        Assert.True(Stands("演武机器人甲"));
        Assert.False(Stands("演武机器人丙"));
        AsyncPVPRobotController robots = AsyncPVPRobotController.Ins;
        Assert.True(LobbyFixture.RunFrames(() => !Head(robots, "normal", 1).activeSelf, 3), "the heads");
        Assert.True(Head(robots, "normal", 0).activeSelf && Head(robots, "cooling", 1).activeSelf && Head(robots, "notOpen", 2).activeSelf);

        robots.OnItemClick(Head(robots, "cooling", 1));
        Assert.True(LobbyFixture.RunFrames(() => Noticed(8698), 5), "the cooling notice");
        robots.OnItemClick(Head(robots, "notOpen", 2));
        Assert.True(LobbyFixture.RunFrames(() => CenterNoticeController.Instance.m_NoticeLabel.Any(l => l.text == "10级开放"), 5), "the level notice");
        Assert.False(ObjManager.MainPlayer.IsMoving);

        BattleController battle = BattleTests.Fight(() => robots.OnItemClick(Head(robots, "normal", 0)));
        Assert.Equal((int)BattleRetType.ASYNC_PVPROBOT, battle.BattleRetType);
        Assert.Equal(0, GameManager.PlayerDataPool.m_AsyncPVPRobot.CurIndex);
        BattleTests.WinByAuto();
        Assert.True(LobbyFixture.RunFrames(() => AsyncPVPRobotController.Ins != null && GameManager.CurScene is AsyncPVPSceneRobot, 15), "back at the robots");
        robots = AsyncPVPRobotController.Ins;
        Assert.True(LobbyFixture.RunFrames(() => Head(robots, "cooling", 0).activeSelf && !Head(robots, "normal", 0).activeSelf, 5), "the beaten robot cooling");

        robots.transform.Find("m_closeButton").gameObject.SendMessage("OnClick");
        Assert.True(BackInLobby(), "back in the lobby");
    }
}

using System.Linq;
using Games.GlobeDefine;
using Xunit;

// A story level's fight, played from the server stand-in's battle messages (Answers/Battle.cs): the start,
// the rounds, the finish and the results window, through the battle window's own buttons.
[Collection("EngineLoop")]
public class BattleTests : IClassFixture<LobbyFixture>
{
    static bool Noticed(string text)
    {
        return CenterNoticeController.Instance != null && CenterNoticeController.Instance.m_NoticeLabel.Any(l => l.text == text);
    }

    // a story level of the first chapter (row 0: level 1, with its two monsters), its row tapped on the map: the map
    // entered from the main window unless the player is on it, the chapter's levels opened from its point unless the
    // map brought them back
    internal static StoryCopyScene EnterStoryLevel(int row = 0)
    {
        if (!(GameManager.CurScene is MapScene))
            MainUI.Ins.OnClickMap();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene is MapScene && MapUI.Ins != null && !GameManager.LoadingScene, 15), "the map");
        LobbyFixture.RunFrames(() => false, 0.2);
        if (StoryLevelUI.Ins == null)
            MapUI.Ins.storyLevelList.GetComponentsInChildren<ZhangJieListItem>()[0].SendMessage("OnClick");
        Assert.True(LobbyFixture.RunFrames(() => StoryLevelUI.Ins != null, 5), "the chapter's levels");
        // the levels' entry cools down a few seconds after the last
        LobbyFixture.RunFrames(() => !GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.STORY_LEVEL), 5);
        StoryLevelUI.Ins.sectionRoot.GetComponentsInChildren<UIStoryLevelItem>()[row].OnClick();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene is StoryCopyScene && !GameManager.LoadingScene, 15), "the story level");
        return (StoryCopyScene)GameManager.CurScene;
    }

    // the level window's close takes the player back to the map, where the chapter's levels come back
    internal static void LeaveStoryLevel()
    {
        Assert.True(LobbyFixture.RunFrames(() => StoryLevelNewUI.Ins != null && StoryLevelNewUI.Ins.gameObject.activeInHierarchy, 5), "the level window");
        StoryLevelNewUI.Ins.OnClickClose();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene is MapScene && MapUI.Ins != null && !GameManager.LoadingScene, 15), "back on the map");
    }

    // the chapter's levels closed, if the map brought them back, and the map's back button: back in the lobby
    internal static void LeaveMap()
    {
        LobbyFixture.RunFrames(() => false, 0.2);
        if (StoryLevelUI.Ins != null)
            StoryLevelUI.Ins.Close();
        Assert.True(LobbyFixture.RunFrames(() => MapUI.Ins != null && MapUI.Ins.gameObject.activeInHierarchy, 5), "the map's window");
        MapUI.Ins.Close();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene is LobbyScene && MainUI.Ins != null && !GameManager.LoadingScene, 15), "back in the lobby");
    }

    // the fight with a monster of the level, up to the player's first round
    internal static BattleController Fight(StoryCopyScene level, int monster)
    {
        LobbyFixture.RunFrames(() => !GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.SOTRY_LEVEL_FIGHT), 5);
        return Fight(() => level.FightNpc(monster));
    }

    internal static BattleController Fight(System.Action fight)
    {
        PlayerPreferenceData.IsAuto = false;
        fight();
        Assert.True(LobbyFixture.RunFrames(() => BattleController.CurBattleController != null && UIBattle.Ins != null
            && BattleController.CurBattleController.State == BattleController.ClientBattleState.RoundBegin, 15), "the battle's first round");
        return BattleController.CurBattleController;
    }

    // the auto button plays the round; the results window is clicked through back to where the fight began
    internal static void WinByAuto(System.Action atResults = null)
    {
        UIBattle.Ins.ToogleAuto();
        LeaveResults(true, atResults);
    }

    // the results window shows the win or the loss, is clicked through and closes by itself
    internal static void LeaveResults(bool win, System.Action atResults = null)
    {
        Assert.True(LobbyFixture.RunFrames(() => UIBattleEnd.Ins != null, 15), "the results window");
        Assert.True(LobbyFixture.RunFrames(() => UIBattleEnd.Ins.winLoseToggle.targets[win ? 0 : 1].activeSelf, 5), "the results' look");
        Assert.False(UIBattleEnd.Ins.winLoseToggle.targets[win ? 1 : 0].activeSelf);
        atResults?.Invoke();
        // the background's clicks through the results; the closing tween's end leaves the battle
        Assert.True(LobbyFixture.RunFrames(() =>
        {
            if (UIBattleEnd.Ins != null) UIBattleEnd.Ins.ClickBg();
            return !(GameManager.CurScene is BattleScene) && !GameManager.LoadingScene;
        }, 20), "out of the battle");
        PlayerPreferenceData.IsAuto = false;
    }

    // The fight with a monster enters the battle with the player's card against the enemy; the locked speed
    // button gives its notice; the round shows the card's two skills: the second chosen, the card itself is no
    // target of it, the enemy is, and the server's round falls it with that skill; the results window shows the win
    // and the rows of the hero and the card with their exp, which the card in the bag has, and closes by itself; back
    // in the level the monster is gone and the level has its stars.
    [Fact]
    public void StoryFightIsPlayedFromTheServersRoundsToTheResults()
    {
        StoryCopyScene level = EnterStoryLevel();
        Card ourCard = GameManager.PlayerDataPool.PlayerCardBag.CardList[0];
        int exp = ourCard.Exp;
        BattleController battle = Fight(level, 1);
        Assert.IsType<SinglePlayerCtrl>(battle);
        Assert.Equal(2, battle.GetAllObjs().Count);
        Assert.Equal(GameManager.PlayerDataPool.PlayerCardBag.CardList[0].Guid, battle.GetInBattleCards().Single(c => !c.IsHero()).Guid);

        UIBattle.Ins.ToogleSpeed();
        Assert.True(LobbyFixture.RunFrames(() => Noticed("2级开放战斗加速"), 5), "the locked speed's notice");
        Assert.Equal(0, battle.SpeedLv);

        UIBattleWidget.Ins.OnShowBattleHelpClick();
        UIPathData help = UIInfo.BattleHelpRoot;
        Assert.True(LobbyFixture.RunFrames(() => UIManager.Instance().GetUILayer(help.uiType).GetUI(help.path) != null
            && UIManager.Instance().GetUILayer(help.uiType).GetUI(help.path).GetComponentsInChildren<BattleHelpBuffItem>().Select(b => b.m_Des.text)
            .SequenceEqual(new[] { "受到的伤害减少", "每回合失去生命" }), 5), "the battle help's buffs");
        BattleHelpController.Close();

        SkillListUI skills = UIBattle.Ins.SkillList;
        Assert.True(LobbyFixture.RunFrames(() => skills.GetSkillItem(1).gameObject.activeSelf, 5), "the card's skills");
        Assert.Equal(new[] { "普通攻击", "剑气斩" }, new[] { 0, 1 }.Select(i => skills.GetSkillItem(i).BaseTab.Name));
        Assert.False(skills.GetSkillItem(2).gameObject.activeSelf);
        skills.GetSkillItem(1).SendMessage("OnClick");
        Games.LogicObj.Obj_Char card = battle.GetAllObjs().Single(o => o.BattleRoleData.Side == battle.OurSide);
        Games.LogicObj.Obj_Char enemy = battle.GetAllObjs().Single(o => o.BattleRoleData.Side != battle.OurSide);
        battle.OnClickTarget(card);
        LobbyFixture.RunFrames(() => false, 0.3);
        Assert.True(enemy.IsAlive());
        Assert.Equal(BattleController.ClientBattleState.RoundBegin, battle.State);
        battle.OnClickTarget(enemy);
        Assert.True(LobbyFixture.RunFrames(() => !enemy.IsAlive(), 15), "the enemy's fall");
        // the rows of the hero and the card: each counts up its exp of the server's drop list (GameServer.txt storyWinExp,
        // and storyWinCardExp, the fight's one card's share), which the card in the bag has
        LeaveResults(true, () => Assert.True(LobbyFixture.RunFrames(() => UIBattleEnd.Ins.cardsRoot.GetComponentsInChildren<LvUpCardItem>()
            .Select(c => c.expGainlb.text).SequenceEqual(new[] { "60", "40" }), 5), "the rows of the hero and the card"));
        Assert.Equal(exp + 40, ourCard.Exp);
        Assert.True(GameManager.PlayerDataPool.m_LastBattleResult.isWin);
        Assert.Single(GameManager.PlayerDataPool.m_StoryLevelData.currMonsters);
        Assert.Equal(3, GameManager.PlayerDataPool.StoryCopySceneData.GetStoryLevelStar(1));

        LeaveStoryLevel();
        LeaveMap();
    }

    // The GM commands' record of a won fight, saved at its results ("@name"), is played again ("#name") by the replay's
    // own controller from the server's messages alone, down to the enemy's fall, and the replay goes back to the lobby.
    // A record that is not there gives its notice.
    [Fact]
    public void SavedFightIsReplayedFromTheServersMessages()
    {
        GameManager.ReplayBattle("no_such_record", false);
        Assert.True(LobbyFixture.RunFrames(() => Noticed("no record no_such_record"), 5), "the missing record's notice");
        Assert.IsType<LobbyScene>(GameManager.CurScene);

        Fight(EnterStoryLevel(), 1);
        WinByAuto(() => GameManager.SaveReplay("story_fight", false));
        Assert.True(System.IO.File.Exists(BattleController.GetRecordPath("story_fight")));
        LeaveStoryLevel();
        LeaveMap();

        GameManager.ReplayBattle("story_fight", false);
        Assert.True(LobbyFixture.RunFrames(() => BattleController.CurBattleController is ReplayCtlr && BattleController.CurBattleController.GetAllObjs().Count == 2, 15), "the replay");
        BattleController replay = BattleController.CurBattleController;
        Assert.True(LobbyFixture.RunFrames(() => replay.GetAllObjs().Count(o => o.IsAlive()) == 1, 15), "the enemy's fall");
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene is LobbyScene && MainUI.Ins != null && !GameManager.LoadingScene, 20), "back in the lobby after the replay");
        System.IO.File.Delete(BattleController.GetRecordPath("story_fight"));
    }

    // The quit button's confirmed leave loses the fight: the results window shows the lose look, and closes by itself
    // back on the level, whose monster is still there.
    [Fact]
    public void FightLeftByItsQuitButtonIsLost()
    {
        StoryCopyScene level = EnterStoryLevel();
        Fight(level, 1);
        UIBattleWidget.Ins.OnQuit();
        Assert.True(LobbyFixture.RunFrames(() => MessageBoxController.Instance != null && MessageBoxController.Instance.gameObject.activeInHierarchy, 5), "the quit's question");
        MessageBoxController.Instance.OnOKBtnClick();
        LeaveResults(false);
        Assert.False(GameManager.PlayerDataPool.m_LastBattleResult.isWin);
        Assert.IsType<StoryCopyScene>(GameManager.CurScene);
        Assert.Equal(2, GameManager.PlayerDataPool.m_StoryLevelData.currMonsters.Count);

        LeaveStoryLevel();
        LeaveMap();
    }
}

using System.Linq;
using Games.GlobeDefine;
using Xunit;

// The functions that the player's level opens (the FunctionUnlock and PreLock rows), from the main
// window's pre-unlock button; the level comes with a won story fight (Answers/Battle.cs).
[Collection("EngineLoop")]
public class TutorialTests : IClassFixture<LobbyFixture>
{
    static bool Noticed(string text)
    {
        return CenterNoticeController.Instance != null && CenterNoticeController.Instance.m_NoticeLabel.Any(l => l.text == text);
    }

    // The pre-unlock window names the battle speed, a level away; in a fight the speed button is locked; the
    // won fight's exp (60 of level 1's 50) gives level 2, which opens it: in the next fight the button speeds the battle up;
    // in the city the opened function flies in, and the pre-unlock button then has none to show.
    [Fact]
    public void BattleSpeedOpensWithTheLevelThatAWonFightGives()
    {
        // the functions' fly-ins are shown once a player: the record of those shown, kept with the settings, starts empty
        PlayerPreferenceData.PreUnLockFuncId = string.Empty;
        MainUI.Ins.OnPreUnlockBtnClick();
        Assert.True(LobbyFixture.RunFrames(() => UIPreOpenDesc.Instance() != null && UIPreOpenDesc.Instance().m_ConditionDesc.text == "还差1级开放战斗加速", 5), "the pre-unlock window");
        Assert.Equal("2级开放", UIPreOpenDesc.Instance()._unlockLevel.text);
        UIPreOpen.Close();

        StoryCopyScene level = BattleTests.EnterStoryLevel();
        BattleController battle = BattleTests.Fight(level, 1);
        UIBattle.Ins.ToogleSpeed();
        Assert.True(LobbyFixture.RunFrames(() => Noticed("2级开放战斗加速"), 5), "the locked speed's notice");
        Assert.Equal(0, battle.SpeedLv);
        BattleTests.WinByAuto();
        Assert.Equal(2, GameManager.PlayerDataPool.PlayerHeroData.Level);
        Assert.Equal(10, GameManager.PlayerDataPool.PlayerHeroData.Exp);
        Assert.True(TutorialManager.IsFunctionUnlock((int)FunctionUnlockId.BattleSpeed));
        Assert.Equal(-1, GameManager.PlayerDataPool.CurPreId);

        battle = BattleTests.Fight(level, 2);
        UIBattle.Ins.ToogleSpeed();
        Assert.Equal(1, battle.SpeedLv);
        Assert.Equal(1, GameManager.GameSpeedLv);
        BattleTests.WinByAuto();
        PlayerPreferenceData.BattleSpeed = 0;

        BattleTests.LeaveStoryLevel();
        BattleTests.LeaveMap();
        // the opened function flies into the main window of the city (the fly-in plays in a real-time scene); once it is
        // there, the pre-unlock button has none left to show
        Keepers.ToCity();
        Assert.True(LobbyFixture.RunFrames(() => MainUI.Ins != null, 5), "the city's main window");
        Assert.True(LobbyFixture.RunFrames(() => !MainUI.Ins.m_preObj.activeSelf, 5), "the pre-unlock button, once the fly-in is over");
        Keepers.ToLobby();
    }

    // The tower copy's tutorial, from its quest on the quest ball (the server's, beside a branch quest): its first step
    // points at the map button, whose click completes it; the map points at the tower button, whose click completes that;
    // the tower window points at its time, and the tutorial's own mask and bottom text end it: each step goes to the
    // server, which finishes the group with its last.
    [Fact]
    public void TowerTutorialLeadsStepByStepIntoTheTowerCopy()
    {
        TutorialRoot tutorial = null;
        Assert.True(LobbyFixture.RunFrames(() => QuestBallWindow.Instance != null, 5), "the quest ball");
        TutorialQuestBallItem[] balls = QuestBallWindow.Instance.m_QuestBallItem;
        Assert.Equal(new[] { "试炼场", "整理卡牌" }, balls.Take(2).Select(b => b.m_NameLabel.text));
        Assert.Equal("前往试炼场(0/1)", balls[0].m_QuestLabel.text);
        Assert.False(TutorialManager.IsGroupFinish(TutorialGroup.TowerCopyScene));
        balls[0].OnQuestClick();
        Assert.True(LobbyFixture.RunFrames(() => TutorialRoot.IsGroupStep(TutorialGroup.TowerCopyScene, 1), 5), "step 1");
        tutorial = UIControllerBase<TutorialRoot>.Instance();
        Assert.Equal("点击云游", tutorial.m_SmallTextLabel.text);

        MainUI.Ins.OnClickMap();
        Assert.True(LobbyFixture.RunFrames(() => TutorialRoot.IsGroupStep(TutorialGroup.TowerCopyScene, 2) && MapUI.Ins != null, 15), "step 2");
        Assert.True(TutorialManager.IsTutorialComplete(TutorialGroup.TowerCopyScene, 1));
        LobbyFixture.RunFrames(() => false, 0.2);

        MapUI.Ins.OnClickTowerCopyScene();
        Assert.True(LobbyFixture.RunFrames(() => UITowerCopyScene.Instance != null, 5), "the tower copy");
        Assert.True(LobbyFixture.RunFrames(() => TutorialRoot.IsGroupStep(TutorialGroup.TowerCopyScene, 3), 5), "step 3 at the end of the window's tween");
        Assert.True(TutorialManager.IsTutorialComplete(TutorialGroup.TowerCopyScene, 2));

        UIControllerBase<TutorialRoot>.Instance().OnMaskClick();
        Assert.True(LobbyFixture.RunFrames(() => TutorialRoot.IsGroupStep(TutorialGroup.TowerCopyScene, 4), 5), "step 4");
        UIControllerBase<TutorialRoot>.Instance().OnBottomDescClick();
        Assert.True(LobbyFixture.RunFrames(() => TutorialManager.IsGroupFinish(TutorialGroup.TowerCopyScene), 5), "the group finished by the server");

        UITowerCopyScene.Instance.Close();
        BattleTests.LeaveMap();
    }
}

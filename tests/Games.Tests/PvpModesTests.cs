using System.Linq;
using System.Reflection;
using Games.GlobeDefine;
using Xunit;

// The timed modes melee, fair and bomb (fireworks; the defender is the guild's, GuildTests): each from its function entry and its
// keeper's dialog (ArenaTests' helpers), its window's state, its join or play request and the answer of the
// server stand-in (Answers/Modes.cs).
[Collection("EngineLoop")]
public class PvpModesTests : IClassFixture<LobbyFixture>
{
    // a serialized widget that the window keeps to itself
    static T Field<T>(object window, string name)
    {
        return (T)window.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(window);
    }

    // The fireworks' entry is open; its keeper opens the entry window with the matches left today; the match moves
    // the player into its scene, where its squares are made and the match starts with both players and the player's
    // three lives; its wave comes, the match ends with its results, which light its two stars, and closing them leaves
    // for the lobby.
    [Fact]
    public void FireworksMatchTakesThePlayerIntoTheMatch()
    {
        FunctionEntItem entry = ArenaTests.Entry((int)FunctionEntryId.Bomb);
        Assert.Equal("烟花大会", entry.m_name.text);
        Assert.Equal("进行中", entry.m_entInfo.m_openInfo[0]);
        ArenaTests.Go(entry);
        ArenaTests.Talk(2251);
        Assert.True(LobbyFixture.RunFrames(() => UIBombEnter.Ins != null, 5), "the fireworks' entry window");
        UIBombEnter enter = UIBombEnter.Ins;
        Assert.Equal("1/2", Field<UILabel>(enter, "mLeftCount").text);

        enter.OnClickMatch();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene is BombScene && UIControllerBase<UIBombGame>.Instance() != null
            && Field<UILabel>(UIControllerBase<UIBombGame>.Instance(), "mLeftPlayer").text == "2/2", 15), "the match");
        Assert.Equal(5, Field<System.Collections.Generic.List<BombSquare>>(GameManager.CurScene, "mBombSquare").Count);
        Assert.Equal(3, Field<UnityEngine.GameObject[]>(UIControllerBase<UIBombGame>.Instance(), "mHp").Count(life => life.activeSelf));
        Assert.True(LobbyFixture.RunFrames(() => Field<UILabel>(UIControllerBase<UIBombGame>.Instance(), "m_BombCount").text == "1/1", 5), "the wave");
        // the matching window, asked for in the lobby, did not open in the match
        Assert.Null(UIManager.Instance().GetUILayer(UIInfo.UIBombMatch.uiType).GetUI(UIInfo.UIBombMatch.path));

        Assert.True(LobbyFixture.RunFrames(() => UIBombBattleEnd.Instance() != null, 10), "the results");
        Assert.Equal(new[] { true, true, false }, Field<UnityEngine.GameObject[]>(UIBombBattleEnd.Instance(), "mStars").Select(star => star.activeSelf));
        Assert.True(LobbyFixture.RunFrames(() => !GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.BOMB_BATTLEEND_CLOSE), 10));
        UIBombBattleEnd.Instance().OnClickClose();
        Assert.True(ArenaTests.BackInLobby(), "back in the lobby");
    }

    // The fair's entry is open all day; its keeper opens the fair at the mode choice; entering without a ticket
    // brings the favourite cards to choose from; choosing none gives its notice, a chosen one starts the session;
    // leaving asks first and ends it: its results show, and closing them opens the fair afresh.
    [Fact]
    public void FairSessionStartsWithTheChosenCardAndEndsOnLeaving()
    {
        FunctionEntItem entry = ArenaTests.Entry((int)FunctionEntryId.Fair);
        Assert.Equal("嘉年华", entry.m_name.text);
        Assert.Equal("全天开放", entry.m_entInfo.m_openInfo[0]);
        ArenaTests.Go(entry);
        ArenaTests.Talk(2300);
        Assert.True(LobbyFixture.RunFrames(() => FairController.Instance != null && FairModeController._instance != null && !FairController.Instance.m_PreferCardObject.activeSelf, 5), "the fair");
        FairController fair = FairController.Instance;
        Assert.True(fair.m_ModeChoose.activeSelf);

        FairModeController._instance.OnNoTicketClick();
        Assert.True(LobbyFixture.RunFrames(() => fair.m_PreferCardObject.activeSelf, 5), "the favourite cards");
        Assert.False(fair.m_ModeChoose.activeSelf);
        Assert.Equal(1, fair.m_PreferCard[0].CardId);
        Assert.Equal(2, fair.m_PreferCard[1].CardId);

        fair.OnChoosePreferClick();
        Assert.True(LobbyFixture.RunFrames(() => ArenaTests.Noticed(9922), 5), "the notice");
        fair.m_PreferCard[1].OnItemClick();
        fair.OnChoosePreferClick();
        Assert.True(LobbyFixture.RunFrames(() => fair.m_GoingInfoObject.activeSelf, 5), "the session");
        Assert.False(fair.m_PreferCardObject.activeSelf);

        fair.OnCloseClick();
        LobbyFixture.RunFrames(() => MessageBoxController.Instance != null, 5);
        MessageBoxController.Instance.OnOKBtnClick();
        Assert.True(LobbyFixture.RunFrames(() => FairEndController.Instance != null, 10), "the results");
        Assert.Equal("0", FairEndController.Instance.m_ScoreLabel.text);
        Assert.True(FairEndController.Instance.m_FailLabel.activeSelf);
        Assert.True(LobbyFixture.RunFrames(() => FairController.Instance == null, 5), "the fair closed");

        FairEndController.Instance.OnCloseClick();
        Assert.True(LobbyFixture.RunFrames(() => FairEndController.Instance == null && FairController.Instance != null, 5), "the fair again");
        Assert.True(FairController.Instance.m_ModeChoose.activeSelf);
        FairController.Instance.OnCloseClick();
        Assert.True(LobbyFixture.RunFrames(() => FairController.Instance == null, 5), "the fair closed again");
    }

    // The melee's entry is open; its keeper takes the player into the melee, whose window shows the season's
    // card pool, the team of five that the server keeps and the player's score; starting with the cards' suits
    // not complete asks first, and going on makes the match, which is fought; the win adds to the score.
    [Fact]
    public void MeleeTeamIsMatchedAndFought()
    {
        FunctionEntItem entry = ArenaTests.Entry((int)FunctionEntryId.Melee);
        Assert.Equal("比武大会", entry.m_name.text);
        Assert.Equal("进行中", entry.m_entInfo.m_openInfo[0]);
        ArenaTests.Go(entry);
        ArenaTests.Talk(2200);
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene is MeleeFormationScene && UIControllerBase<MeleeFulingDualController>.Instance() != null
            && Field<UILabel>(UIControllerBase<MeleeFulingDualController>.Instance(), "m_curScoreLabel").text == "150", 15), "the melee");
        MeleeFulingDualController melee = UIControllerBase<MeleeFulingDualController>.Instance();
        Assert.Equal(5, Field<System.Collections.IList>(melee, "mCardFilter").Count);
        Assert.True(Field<MeleeTeam>(melee, "mTeam").AllReady());
        // the pool's first two cards in its two rows in view
        Assert.Equal(2, Field<ListWrapController>(melee, "mCardPoolListWrap").GetComponentsInChildren<BattleCardItem>().Count(c => c.ItemCard != null));

        melee.OnStartClicked();
        Assert.True(Field<UnityEngine.Transform>(melee, "m_popWindowTrans").gameObject.activeSelf, "the suits' question");
        BattleController battle = BattleTests.Fight(() => Field<UIButton>(melee, "m_popWindowRetryBtn").SendMessage("OnClick"));
        Assert.Equal((int)BattleRetType.Melee, battle.BattleRetType);
        BattleTests.WinByAuto();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene is MeleeFormationScene && UIControllerBase<MeleeFulingDualController>.Instance() != null, 15), "back in the melee");
        melee = UIControllerBase<MeleeFulingDualController>.Instance();
        // the won fight's score (GameServer.txt meleeWinScore)
        Assert.True(LobbyFixture.RunFrames(() => Field<UILabel>(UIControllerBase<MeleeFulingDualController>.Instance(), "m_curScoreLabel").text == "170", 5), "the new score");

        melee.OnClose();
        Assert.True(ArenaTests.BackInLobby(), "back in the lobby");
    }
}

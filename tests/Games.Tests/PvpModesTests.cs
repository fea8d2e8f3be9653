using System.Reflection;
using Games.GlobeDefine;
using Xunit;

// Job 13, the timed modes melee, fair, bomb (fireworks) and defender: each from its function entry and its
// keeper's dialog (ArenaTests' helpers), its window's state, its join or play request and the answer of the
// server stand-in (Jobs/Modes.cs).
[Collection("EngineLoop")]
public class PvpModesTests : IClassFixture<LobbyFixture>
{
    // a serialized widget that the window keeps to itself
    static T Field<T>(object window, string name)
    {
        return (T)window.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(window);
    }

    // The fireworks' entry is open; its keeper opens the entry window with the matches left today; a second
    // match request within the cooldown only gives its notice; the match moves the player into its scene, where
    // the match starts with both players.
    [Fact]
    public void FireworksMatchTakesThePlayerIntoTheMatch()
    {
        FunctionEntItem entry = ArenaTests.Entry((int)FunctionEntryId.Bomb);
        Assert.Equal("烟花大会", entry.m_name.text);
        Assert.Equal("进行中", entry.m_entInfo.m_openInfo[0]);
        FunctionEntController.instance.Close();

        ArenaTests.TalkTo(2251);
        Assert.True(LobbyFixture.RunFrames(() => UIBombEnter.Ins != null, 5), "the fireworks' entry window");
        UIBombEnter enter = UIBombEnter.Ins;
        Assert.Equal("1/2", Field<UILabel>(enter, "mLeftCount").text);

        // the notice window is up, so that the notice is in before the match's answer moves the player on
        UIManager.ShowUI(UIInfo.CenterNotice);
        LobbyFixture.RunFrames(() => CenterNoticeController.Instance != null, 5);
        enter.OnClickMatch();
        enter.OnClickMatch();
        Assert.True(ArenaTests.Noticed(5650), "the cooldown's notice");
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene is BombScene && UIControllerBase<UIBombGame>.Instance() != null
            && Field<UILabel>(UIControllerBase<UIBombGame>.Instance(), "mLeftPlayer").text == "2/2", 15), "the match");

        GameManager.EnterMainLobby();
        Assert.True(ArenaTests.BackInLobby(), "back in the lobby");
    }

    // The city guard is a guild's: for a player without a guild its entry says so, and its go button opens the
    // guild list instead; the guard's enter request (as its dialog sends it on the guild's open day) takes the
    // player into the guard, whose window shows the stone and its defenders; leaving goes to the guild's room.
    [Fact]
    public void DefenderShowsTheStoneOfTheRoom()
    {
        FunctionEntItem entry = ArenaTests.Entry((int)FunctionEntryId.Defender);
        Assert.Equal("加入商会后开放", entry.m_entInfo.m_openInfo[0]);
        Assert.False(entry.m_entInfo.m_isOpen);
        entry.OnClickGo();
        Assert.True(LobbyFixture.RunFrames(() => UIManager.Instance().GetUILayer(UIInfo.GuildBriefRoot.uiType).GetUI(UIInfo.GuildBriefRoot.path) != null, 5), "the guild list");
        UIManager.CloseUI(UIInfo.GuildBriefRoot);
        FunctionEntController.instance.Close();

        new CG_DEFENDER_ENTER_PAK().SendPacket();
        Assert.True(LobbyFixture.RunFrames(() => DefenderController.Instance != null && DefenderController.Instance.m_StoneHPLabel.text != "", 15), "the guard");
        Assert.Equal("城石：75%", DefenderController.Instance.m_StoneHPLabel.text);
        Assert.Equal(1, DefenderController.Instance.m_MemberListWrap.ItemCount);

        DefenderController.Instance.OnCloseClick();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene is GuildRoomScene && !GameManager.LoadingScene, 15), "the guild's room");
        GameManager.LeaveGuildRoomScene();
        Assert.True(ArenaTests.BackInLobby(), "back in the lobby");
    }

    // The fair's entry is open all day; its keeper opens the fair at the mode choice; entering without a ticket
    // brings the favourite cards to choose from; choosing none gives its notice; leaving asks first and ends the fair.
    [Fact]
    public void FairOffersTheFavouriteCards()
    {
        FunctionEntItem entry = ArenaTests.Entry((int)FunctionEntryId.Fair);
        Assert.Equal("嘉年华", entry.m_name.text);
        Assert.Equal("全天开放", entry.m_entInfo.m_openInfo[0]);
        FunctionEntController.instance.Close();

        ArenaTests.TalkTo(2300);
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

        fair.OnCloseClick();
        LobbyFixture.RunFrames(() => MessageBoxController.Instance != null, 5);
        MessageBoxController.Instance.OnOKBtnClick();
        // the server's end of the fair: its notice, then its result
        Assert.True(LobbyFixture.RunFrames(() => FairEndController.Instance != null, 5), "the fair's result");
        FairEndController.Instance.OnCloseClick();
        UIManager.CloseUI(UIInfo.FairRoot);
        Assert.True(LobbyFixture.RunFrames(() => FairController.Instance == null, 5), "the fair closed");
    }

    // The melee's entry is open; its keeper takes the player into the melee, whose window shows the season's
    // card pool and the player's score; starting without a team gives its notice and no match is asked for.
    [Fact]
    public void MeleeShowsThePoolAndTheScore()
    {
        FunctionEntItem entry = ArenaTests.Entry((int)FunctionEntryId.Melee);
        Assert.Equal("比武大会", entry.m_name.text);
        Assert.Equal("进行中", entry.m_entInfo.m_openInfo[0]);
        FunctionEntController.instance.Close();

        ArenaTests.TalkTo(2200);
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene is MeleeFormationScene && UIControllerBase<MeleeFulingDualController>.Instance() != null
            && Field<UILabel>(UIControllerBase<MeleeFulingDualController>.Instance(), "m_curScoreLabel").text == "150", 15), "the melee");
        MeleeFulingDualController melee = UIControllerBase<MeleeFulingDualController>.Instance();
        Assert.Equal(2, Field<System.Collections.IList>(melee, "mCardFilter").Count);

        melee.OnStartClicked();
        Assert.True(LobbyFixture.RunFrames(() => ArenaTests.Noticed(6689), 5), "the notice");
        Assert.False(Field<bool>(melee, "mMatching"));

        melee.OnClose();
        Assert.True(ArenaTests.BackInLobby(), "back in the lobby");
    }
}

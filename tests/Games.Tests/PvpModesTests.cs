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

        enter.OnClickMatch();
        enter.OnClickMatch();
        Assert.True(LobbyFixture.RunFrames(() => ArenaTests.Noticed(5650), 5), "the cooldown's notice");
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene is BombScene && UIControllerBase<UIBombGame>.Instance() != null
            && Field<UILabel>(UIControllerBase<UIBombGame>.Instance(), "mLeftPlayer").text == "2/2", 15), "the match");

        GameManager.EnterMainLobby();
        Assert.True(ArenaTests.BackInLobby(), "back in the lobby");
    }
}

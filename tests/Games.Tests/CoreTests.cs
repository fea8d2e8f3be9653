using System;
using System.Diagnostics;
using Games;
using Games.GlobeDefine;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[Collection("EngineLoop")]
public class CoreTests
{
    // The program's start: the launch scene, the login scene, the server of the list, the login
    // (with a new role) and the main scene with its main window, against the server stand-in.
    [Fact]
    public void StartChainGoesFromLaunchThroughLoginIntoTheMainScene()
    {
        using (LobbyFixture lobby = new LobbyFixture())
        {
            Assert.Equal((int)SCENE_DEFINE.SCENE_GAMESCENE, GameManager.RunningScene);
            Assert.Equal((int)SCENE_DEFINE.SCENE_LOGIN, GameManager.LastSceneId);
            Assert.NotNull(LoginData.user);
            Assert.Equal(LoginStandIn.DefaultRoleName, LoginData.user.name);

            // the main window and the player frame, filled from the player's data
            Assert.True(MainUI.Ins.gameObject.activeInHierarchy);
            Assert.Equal("1000", MainUI.Ins.GetComponentInChildren<CurrencyShowItem>().Num.text);
            Assert.Equal(LoginStandIn.DefaultRoleName, PlayerFrameController.Instance().m_NameLabel.text);
            Assert.Equal("1", PlayerFrameController.Instance().m_LevelLabel.text);

            // the cards, heroes and mail that the server syncs to a new player
            Assert.True(LobbyFixture.RunFrames(() => GameManager.PlayerDataPool.Mails.Mails.Count > 0, 10), "the mail");
            Assert.Equal(2, GameManager.PlayerDataPool.PlayerCardBag.CardList.Count);
            Assert.Equal(7, GameManager.PlayerDataPool.PlayerCardBag.CardList[1].CardId);
            Assert.Equal(1, GameManager.PlayerDataPool.PlayerHeroData.GetCurHero().HeroId);
            Assert.Equal(2, GameManager.PlayerDataPool.PlayerHeroData.HeroList.Count);
            Assert.Equal("Welcome", GameManager.PlayerDataPool.Mails.Mails[0].publicData.title);
        }
    }

    // A scene that the scene table lacks is not entered: the running scene stays.
    [Fact]
    public void SceneMissingFromTheSceneTableIsNotEntered()
    {
        int running = GameManager.RunningScene;
        int lastLoad = GameManager.LastLoadSceneID;

        GameManager.EnterGameScene(987654);

        Assert.Equal(running, GameManager.RunningScene);
        Assert.Equal(lastLoad, GameManager.LastLoadSceneID);
        Assert.False(GameManager.LoadingScene);
    }

    // A cooldown runs for its time; it ends at the first frame after, and a reset ends it at once.
    [Fact]
    public void CooldownRunsItsTimeAndEndsOnTheNextFrameOrAtReset()
    {
        EngineLoop.Reset();
        CoolDownManager cd = new GameObject("cd").AddComponent<CoolDownManager>();

        cd.SetCoolDown(COOLDOWN_TYPE.STORY, 0.2f);
        cd.SetCoolDown(COOLDOWN_TYPE.QUIT_BATTLE, 60f);
        Assert.True(cd.GetCoolDown(COOLDOWN_TYPE.STORY));
        Assert.InRange(cd.GetCoolDownEclipseTime(COOLDOWN_TYPE.STORY), 0.01f, 0.2f);
        Assert.False(cd.GetCoolDown(COOLDOWN_TYPE.JOINTEAM));
        Assert.Equal(0f, cd.GetCoolDownEclipseTime(COOLDOWN_TYPE.JOINTEAM));

        System.Threading.Thread.Sleep(250);
        // run out, but dropped only by the next frame
        Assert.True(cd.GetCoolDownEclipseTime(COOLDOWN_TYPE.STORY) <= 0f);
        EngineLoop.Tick();
        Assert.False(cd.GetCoolDown(COOLDOWN_TYPE.STORY));
        Assert.True(cd.GetCoolDown(COOLDOWN_TYPE.QUIT_BATTLE));

        cd.ResetCoolDown(COOLDOWN_TYPE.QUIT_BATTLE);
        Assert.False(cd.GetCoolDown(COOLDOWN_TYPE.QUIT_BATTLE));
    }

    // The string dictionary: a text by id with its arguments, "#{id}" in a text, a server string
    // with '*' arguments, and an id that the table lacks.
    [Fact]
    public void StringDictionaryFillsTextsAndGivesEmptyForAMissingId()
    {
        Assert.Equal("版本 1.0.3", StrDictionary.GetDicByID(5073, 1, 0, 3));
        Assert.Equal("服务器：Local", StrDictionary.GetClientDictionaryString("#{9439}{0}", "Local"));
        Assert.Equal("版本 4.5.6", StrDictionary.GetServerDictionaryFormatString("#{5073}*4*5*6"));

        Assert.Equal(string.Empty, StrDictionary.GetDicByID(987654));
        Assert.Equal("a  b", StrDictionary.GetClientDictionaryString("a #{987654} b"));
        Assert.Equal("plain text", StrDictionary.GetServerDictionaryFormatString("plain text"));
    }
}

using System;
using System.Linq;
using Games.GlobeDefine;
using UnityEngine;
using Xunit;

// The program's start through its windows: the launch's server list and the login, a new player, a reconnect, the main
// scene's red points, notices and marquee. The program starts once for the class; each test ends in the main scene.
[Collection("EngineLoop")]
public class LoginTests : IClassFixture<LobbyFixture>
{
    readonly LobbyFixture m_Lobby;

    public LoginTests(LobbyFixture lobby)
    {
        m_Lobby = lobby;
    }

    static bool InLobby()
    {
        return GameManager.CurScene is LobbyScene && !GameManager.LoadingScene && MainUI.Ins != null;
    }

    // the player's logout (the system settings' button) back to the login windows, where the test presses the buttons
    static ServerChooseWindow BackToLogin()
    {
        LoginStandIn.Plays = false;
        Network.NetworkLogic.Disconnect();
        GameManager.EnterLoginScene();
        Assert.True(LobbyFixture.RunFrames(() => GameManager.CurScene is LoginSceneLogic && !GameManager.LoadingScene
            && ServerChooseWindow.Instance() != null && ServerChooseWindow.Instance().labelSelServerName.text.Length > 0, 10), "the login windows");
        return ServerChooseWindow.Instance();
    }

    // the newest line of the center notice, once it shows text
    static bool Notice(string text)
    {
        return LobbyFixture.RunFrames(() => CenterNoticeController.Instance != null && CenterNoticeController.Instance.m_NoticeLabel[0].text == text, 3);
    }

    static void EnterTheGame(ServerChooseWindow server)
    {
        if (server.ServiceAgreementGameObject.activeSelf)
            server.OnAgreeServiceAgreementClick();
        server.OnConnectServer();
    }

    [Fact]
    public void LoginChoosesAServerOfTheListWaitsInTheQueueAndEntersTheMainScene()
    {
        ServerChooseWindow server = BackToLogin();
        try
        {
            // the launch read the server list; the window shows the server chosen last, and the list's rows offer both
            Assert.Equal(2, LoginData.dicServerList.Count);
            Assert.Equal(LoginData.selectedServer.serverName, server.labelSelServerName.text);
            LoginData.ServerListData other = LoginData.dicServerList[LoginData.selectedServer.worldID == 1 ? 2 : 1];
            server.OnClickOpenServerList();
            Assert.True(server.serverListWindow.activeSelf);
            ServerListItem[] rows = server.m_ServerListWrap.GetComponentsInChildren<ServerListItem>();
            Assert.Equal(new[] { "Local 2", "Local" }, rows.Select(r => r.labelName.text));
            rows.First(r => r.labelName.text == other.serverName).SendMessage("OnClick");
            Assert.True(server.firstWindow.activeSelf);
            Assert.Equal(other.serverName, server.labelSelServerName.text);

            // without the service terms agreed, entering gives the notice and connects nowhere
            if (MsdkController.IsAgreeServiceAgreement)
                server.OnAgreeServiceAgreement();
            server.OnConnectServer();
            Assert.True(Notice("请先同意服务协议"));
            Assert.False(Network.NetworkLogic.IsConnected);

            // agreed: the server queues the login two places, then answers it; heartbeats come each second
            server.OnAgreeServiceAgreement();
            m_Lobby.Server.Settings.Values["loginQueue"] = "2";
            m_Lobby.Server.Settings.Values["heartbeat"] = "1";
            GameManager.ServerAnsiTime = 0;
            server.OnConnectServer();
            Assert.True(LobbyFixture.RunFrames(InLobby, 20), "the main scene");
            Assert.Equal("排队中，您前面还有1人", server.labelQueueStatus.text);
            Assert.Equal(other.worldID, PlayerPreferenceData.LastServer);
            Assert.Equal(LoginStandIn.DefaultRoleName, LoginData.user.name);
            long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            Assert.True(LobbyFixture.RunFrames(() => GameManager.ServerAnsiTime >= now - 5, 5), "the heartbeat's server time");
        }
        finally
        {
            m_Lobby.Server.Settings.Values["loginQueue"] = "0";
            m_Lobby.Server.Settings.Values["heartbeat"] = "10";
            LoginStandIn.Plays = true;
        }
    }

    [Fact]
    public void NewPlayerPlaysTheOpeningStoryGetsTheEmptyNameNoticeAndCreatesTheSecondRoleWithARandomName()
    {
        // the SDK signs in another account, which the login windows take from its answer
        string account = SdkProxyJava.Account;
        SdkProxyJava.Account = "new_player_" + Guid.NewGuid().ToString("N");
        try
        {
            ServerChooseWindow server = BackToLogin();
            Assert.Equal(SdkProxyJava.Account, PlayerPreferenceData.LastAccount);
            // (a story entered within a second of another waits for its cooldown)
            LobbyFixture.RunFrames(() => !GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.STORY), 2);
            EnterTheGame(server);

            // no role yet: the opening story takes the player into its scene, offline; its skip ends it
            Assert.True(LobbyFixture.RunFrames(() => GameManager.RunningScene == (int)SCENE_DEFINE.SCENE_BEFORELOGIN && !GameManager.LoadingScene, 10), "the opening story");
            Assert.True(BeforeLoginSceneLogic.IsStoryBeforeLogin && GameManager.m_bOffLineMode && GameManager.storyManager.StoryMode);
            StoryHandler.ReqSkipTo(42, -1, true);
            Assert.True(PlayerPreferenceData.ReadIsPlayBattleBeforeLogin());

            // back at the login, the chapter screen shows its title, then opens the role choice on the same link; the second
            // of its two roles opens the creation
            ChapterLoadingUI chapter = null;
            Assert.True(LobbyFixture.RunFrames(() => (chapter = UIManager.Instance().GetUILayer(UIInfo.StoryLoading.uiType).GetUI(UIInfo.StoryLoading.path)?.GetComponent<ChapterLoadingUI>()) != null && chapter.m_labelStory.text == "第一章", 5), "the chapter screen");
            SelectRoleItemUIData role = null;
            Assert.True(LobbyFixture.RunFrames(() => UIManager.Instance().GetUILayer(UIInfo.RoleSelectWindow.uiType).GetUI(UIInfo.RoleSelectWindow.path) != null
                && LoginSceneLogic.loginScene.roleItemUIDataDic.TryGetValue(1, out role) && LoginSceneLogic.loginScene.objFakes[1] != null, 10), "the role choice");
            Assert.Equal(2, LoginSceneLogic.loginScene.roleItemUIDataDic.Count);
            role.OnSelectRole();
            RoleCreateWindow create = LoginController.Instance().roleCreateWindow;
            Assert.True(LobbyFixture.RunFrames(() => LoginSceneLogic.loginScene.m_CameraState == LoginSceneLogic.CameraState.Create, 5));
            Assert.True(create.isActiveAndEnabled);
            Assert.Same(role, create.CurSelectRole);
            Assert.True(create.nameRootGo.activeSelf && create.inputName.enabled, "the name input");

            // an empty name gives its notice and creates nothing
            create.inputName.value = string.Empty;
            create.OnClickCreatePlayer();
            Assert.True(Notice("请输入角色名"));
            Assert.False(LobbyFixture.RunFrames(() => LoginData.user != null, 1));

            // a random name of the name table's parts, and the role with it
            create.OnClickRandonName();
            string name = create.inputName.value;
            Assert.Matches("^(林|苏)(清风|明月)$", name);
            create.OnClickCreatePlayer();
            Assert.True(LobbyFixture.RunFrames(InLobby, 20), "the main scene");
            Assert.Equal(name, LoginData.user.name);
            Assert.True(LobbyFixture.RunFrames(() => GameManager.PlayerDataPool.PlayerHeroData.GetCurHero() != null && GameManager.PlayerDataPool.PlayerHeroData.GetCurHero().HeroId == 2, 5), "the second role's hero");
        }
        finally
        {
            SdkProxyJava.Account = account;
            LoginStandIn.Plays = true;
        }
    }

    [Fact]
    public void ReconnectAfterTheServerClosesTheLinkLogsInAgain()
    {
        Assert.True(LobbyFixture.RunFrames(InLobby, 30));
        ProtobufPacket._User before = LoginData.user;
        MainUI main = MainUI.Ins;

        m_Lobby.Server.CloseLinks();
        Assert.True(LobbyFixture.RunFrames(() => ReconnectTipController.Instance() != null, 5), "the reconnect tip");
        Assert.True(LobbyFixture.RunFrames(() => ReconnectTipController.Instance() == null && LoginData.user != before, 10), "the login again");
        Assert.Equal(before.guid, LoginData.user.guid);
        Assert.True(Network.NetworkLogic.IsConnected);
        // the server's entry of the new login takes the player into the main scene again
        Assert.True(LobbyFixture.RunFrames(() => InLobby() && MainUI.Ins != main, 10), "the main scene entered again");
    }

    [Fact]
    public void MainSceneShowsTheRedPointsAndTheServersNoticeAndMarquee()
    {
        // out of any story: the roll bar drops notices while a story plays
        Assert.True(LobbyFixture.RunFrames(() => InLobby() && !GameManager.storyManager.StoryMode, 30));
        // the unread mail of the sync lights the mail's red point
        Assert.True(MainUI.Ins.m_MailRed.activeSelf);

        // the notice and the marquee come together: the marquee may roll while the notice is awaited
        // (the roll bar of this entry into the main scene, which opens a frame after the scene is in); the notice shows
        // among the center's lines, as the entry's own notice may come after it
        RollNoticeController roll = null;
        bool rolling = false;
        m_Lobby.Server.Announce("维护公告", "跑马灯消息");
        Assert.True(LobbyFixture.RunFrames(() => (rolling |= null != (roll = RollNoticeController.GetInstance()) && roll.m_RollContent.text == "跑马灯消息" && roll.m_NormalObj.activeSelf && roll.m_EffectObj.activeSelf)
            && CenterNoticeController.Instance != null && CenterNoticeController.Instance.m_NoticeLabel.Any(l => l.text == "维护公告"), 5), "the notice and the marquee");
        // it rolls through and the bar empties
        Assert.True(LobbyFixture.RunFrames(() => !roll.m_NormalObj.activeSelf, 10));
    }
}

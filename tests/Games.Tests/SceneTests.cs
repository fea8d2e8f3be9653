using System;
using System.Collections.Generic;
using System.Linq;
using Games.GlobeDefine;
using ProtobufPacket;
using Xunit;

// Each scene that the game enters, from its entry (the main window's handler, or the GameManager call or request
// that its entry makes), through the server stand-in where the server moves the player, and back to the lobby.
[Collection("EngineLoop")]
public class SceneTests : IClassFixture<LobbyFixture>
{
    readonly List<string> m_Failures = new List<string>();

    // the scene is in, with its Scene class, and has asked for its windows (a window whose view is not
    // written yet opens blank)
    void Enter<T>(string what, Action entry, int sceneId, params UIPathData[] windows) where T : Scene
    {
        entry();
        if (!LobbyFixture.RunFrames(() => GameManager.CurScene is T && GameManager.RunningScene == sceneId
            && windows.All(w => null != UIManager.Instance().GetUILayer(w.uiType).GetUI(w.path)), 15))
            m_Failures.Add(what + ": in scene " + GameManager.RunningScene + " " + GameManager.CurScene);
        LobbyFixture.RunFrames(() => false, 0.1);
    }

    void Back(string what, Action leave)
    {
        leave();
        if (!LobbyFixture.RunFrames(() => GameManager.CurScene is LobbyScene && GameManager.CurScene.IsLobby()
            && GameManager.RunningScene == (int)SCENE_DEFINE.SCENE_GAMESCENE && !GameManager.LoadingScene, 15))
            m_Failures.Add(what + " left: in scene " + GameManager.RunningScene);
        LobbyFixture.RunFrames(() => false, 0.1);
    }

    [Fact]
    public void EachSceneIsEnteredFromItsEntryAndLeftBackToTheLobby()
    {
        // the map; a story level from its row, and back to the map by the level window's close
        Enter<MapScene>("map", () => MainUI.Ins.OnClickMap(), (int)SCENE_DEFINE.SCENE_MAP, UIInfo.UIMap);
        Enter<StoryCopyScene>("story level", () => BattleTests.EnterStoryLevel(), 1001, UIInfo.StoryLevelUINew);
        Enter<MapScene>("story level left", () => BattleTests.LeaveStoryLevel(), (int)SCENE_DEFINE.SCENE_MAP, UIInfo.UIMap);
        Back("map", () => BattleTests.LeaveMap());

        // a battle that the server starts
        GC_ENTER_BATTLE battle = new GC_ENTER_BATTLE();
        battle.battleType = GC_ENTER_BATTLE.BattleType.ServerSingle;
        Enter<BattleScene>("battle", () => GameManager.EnterBattle(battle), GameManager.SCENE_BATTLE, UIInfo.CenterNoticeEx);
        Back("battle", () => GameManager.LeaveBattle());

        Enter<JiSiScene>("draw card", () => MainUI.Ins.OpenDrawCard(), (int)SCENE_DEFINE.SCENE_JISI, UIInfo.DrawCardMain);
        Back("draw card", () => GameManager.LeaveJiSiScene());

        Enter<HouseScene>("yard", () => MainUI.Ins.OnClickOpenHouse(), (int)SCENE_DEFINE.SCENE_TINGYUAN, UIInfo.HouseMainUI);
        Back("yard", () => UIControllerBase<HouseMainUI>.Instance().OnClickClose());

        Enter<GuildScene>("guild map", () => GameManager.EnterGuildScene(), (int)SCENE_DEFINE.SCENE_GUILD, UIInfo.GuildBriefRoot);
        Back("guild map", () => GameManager.LeaveGuildScene());

        Enter<GuildRoomScene>("guild room", () => GameManager.EnterGuildRoomScene(), (int)SCENE_DEFINE.SCENE_GUILDROOM, UIInfo.GuildMainRoot);
        Back("guild room", () => GameManager.LeaveGuildRoomScene());

        // the server moves the player into the container of the fireworks match (the city guard's: its keeper,
        // GuildTests, in the guard's hour)
        Enter<BombScene>("bomb", () => BombBattleData.SendMatch(), (int)SCENE_DEFINE.SCENE_BOMB, UIInfo.UIBombGame);
        Back("bomb", () => GameManager.EnterMainLobby());

        Enter<ArenaScene>("arena", () => GameManager.ReqChangeScene((int)SCENE_DEFINE.SCENE_ARENA), (int)SCENE_DEFINE.SCENE_ARENA, UIInfo.ArenaRoot);
        Back("arena", () => ArenaController.Instance.OnCloseClick());

        Enter<AsyncPVPScene>("async pvp", () => GameManager.ReqTeleportScene(1500), 1500, UIInfo.AsyncPVPRoot);
        Back("async pvp", () => AsyncPVPController.Ins.OnClickClose());

        Enter<AsyncPVPSceneRobot>("async pvp robots", () => GameManager.ReqChangeScene((int)EScene.PVPScene_Aysnc_Robot), (int)SCENE_DEFINE.SCENE_ASYNCPVPROBOT, UIInfo.AsyncPVPRobotRoot);
        Back("async pvp robots", () => AsyncPVPRobotController.Ins.transform.Find("m_closeButton").gameObject.SendMessage("OnClick"));

        Enter<MeleeFormationScene>("melee", () => GameManager.ReqTelePortMeleeScene(2200), 2200, UIInfo.CenterNoticeEx);
        Back("melee", () => GameManager.EnterMainLobby());

        // the city and the augur's scene, and a teleport back
        Enter<RealTimeScene>("city", () => GameManager.EnterLuoYang(), (int)SCENE_DEFINE.SCENE_LUOYANG, UIInfo.UIMain);
        Back("city", () => GameManager.ReqTeleportScene((int)SCENE_DEFINE.SCENE_GAMESCENE));
        Enter<FunctionScene>("augur", () => GameManager.ReqTeleportScene((int)SCENE_DEFINE.SCENE_AUGUR), (int)SCENE_DEFINE.SCENE_AUGUR, UIInfo.AugurMainRoot);
        Back("augur", () => GameManager.ReqTeleportScene((int)SCENE_DEFINE.SCENE_GAMESCENE));

        // the craft scene asks for its window while it loads, and loads on once the window is in
        Enter<CraftCardScene>("craft card", () => GameManager.ReqChangeScene(2400), 2400, UIInfo.UICraftCardFinal);
        Back("craft card", () => UICraftCardFinal.Ins.OnClickClose());

        Enter<TutorialTVScene>("tutorial tv", () => GameManager.EnterGameScene(PlayerState.ST_TUTORIAL_TVSCENE), PlayerState.ST_TUTORIAL_TVSCENE, UIInfo.CenterNoticeEx);
        Enter<BattleScene>("tutorial tv fight", () => GameManager.EnterBattle(battle), GameManager.SCENE_BATTLE, UIInfo.CenterNoticeEx);
        Back("tutorial tv", () => GameManager.LeaveBattle());

        // the AR scene is left for the yard
        Enter<ARScene>("AR", () => GameManager.ReqChangeScene((int)SCENE_DEFINE.SCENE_AR), (int)SCENE_DEFINE.SCENE_AR, UIInfo.ARMainUI);
        Enter<HouseScene>("AR left", () => ARLogic.Instance.HandleARClose(), (int)SCENE_DEFINE.SCENE_TINGYUAN, UIInfo.HouseMainUI);
        Back("AR", () => UIControllerBase<HouseMainUI>.Instance().OnClickClose());

        Assert.Empty(m_Failures);
    }
}

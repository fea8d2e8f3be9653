using Games.GlobeDefine;
using Xunit;

// The player at a scene's keepers: a tap on a keeper's head board walks to it, and its dialog opens on the arrival.
public static class Keepers
{
    // the keeper's head board tapped, once the keeper stands in the scene (its NPCs come one a frame)
    public static void Tap(int sceneNpc)
    {
        Assert.True(LobbyFixture.RunFrames(() => !GameManager.LoadingScene && GameManager.CurScene != null
            && GameManager.CurScene.GetCommonNpcBySceneNpcID(sceneNpc) != null, 5), "the keeper " + sceneNpc);
        GameManager.CurScene.GetCommonNpcBySceneNpcID(sceneNpc).NpcHeadInfoLogic.ShowDialog();
    }

    // the lobby's gate keeper takes the player to the city (and its keeper there back)
    public static void ToCity()
    {
        Tap(1150);
        ArenaTests.Talk(1150);
        Assert.True(LobbyFixture.RunFrames(() => GameManager.RunningScene == (int)SCENE_DEFINE.SCENE_LUOYANG && !GameManager.LoadingScene, 15), "the city");
    }

    // the city's gate keeper takes the player back to the lobby
    public static void ToLobby()
    {
        Tap(1151);
        ArenaTests.Talk(1151);
        Assert.True(ArenaTests.BackInLobby(), "back in the lobby");
    }

    // the lobby's augur keeper takes the player into the augur's scene
    public static void ToAugur()
    {
        Tap(GlobeVar.AUGUR_ENTRANCE_NPC);
        ArenaTests.Talk(GlobeVar.AUGUR_ENTRANCE_NPC);
        Assert.True(LobbyFixture.RunFrames(() => GameManager.RunningScene == (int)SCENE_DEFINE.SCENE_AUGUR && !GameManager.LoadingScene, 15), "the augur's scene");
    }

    // the augur scene's keeper takes the player back to the lobby (its dialog's second option)
    public static void FromAugur()
    {
        Tap(GlobeVar.AUGUR_LOBBY_NPC);
        Assert.True(LobbyFixture.RunFrames(() => CommonDialogController.Instance() != null && CommonDialogController.Instance().m_NpcName.text == "卜命先生", 10), "the augur keeper's dialog");
        CommonDialogController.Instance().m_DialogButton[1].GetComponent<CommonDialogOptionItem>().OnBtnClick();
        Assert.True(ArenaTests.BackInLobby(), "back in the lobby");
    }
}

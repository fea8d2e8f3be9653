using Games.GlobeDefine;

// Scene ids (Tab_SceneClass) that the code compares RunningScene with.
public enum EScene
{
    GuildScene_Lv3 = SCENE_DEFINE.SCENE_GUILD,
    PVPScene_Aysnc_Robot = SCENE_DEFINE.SCENE_ASYNCPVPROBOT,
}

using Games.GlobeDefine;

/// <summary>
/// The battle kinds as a battle's BattleRetType holds them, under the names the prepare windows
/// use. BattleRetType has no boss-skill arena, so BT_BossSkillArena matches none.
/// </summary>
public static class BattleType
{
    public const int StoryLevel = (int)BattleRetType.StoryLevel;
    public const int BT_Arena = (int)BattleRetType.Arena;
    public const int BT_ArenaRobot = (int)BattleRetType.ArenaRobot;
    public const int BT_AsyncPVP = (int)BattleRetType.AsyncPVPType;
    public const int BT_Copy = (int)BattleRetType.CommonCopyScene;
    public const int BT_SoloArena = (int)BattleRetType.Solo;
    public const int BT_BossSkillArena = 100;
}

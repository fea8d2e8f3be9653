/// <summary>
/// Holds int battle types, equal to BattleRetType's adventure, tower and world boss values.
/// </summary>
public class G3JsonInfo
{
    // Battle types as BattleController.BattleRetType holds them.
    public static class BattleType
    {
        public const int BattleType_Adventure = (int)Games.GlobeDefine.BattleRetType.Adventure;
        public const int BattleType_Tower = (int)Games.GlobeDefine.BattleRetType.TowerCopyType;
        public const int BattleType_WorldBoss = (int)Games.GlobeDefine.BattleRetType.WorldBoss;
    }
}

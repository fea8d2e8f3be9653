public class G3JsonInfo
{
    // Battle types as BattleController.BattleRetType holds them.
    public static class BattleType
    {
        public const int BattleType_Adventure = (int)RetType.RetStory;
        public const int BattleType_Tower = 6;
        public const int BattleType_WorldBoss = 7;
    }
}

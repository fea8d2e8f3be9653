public enum BattleGroupRule
{
    AUTO = 0,
}

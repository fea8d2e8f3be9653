public enum BattleState
{
    bs_None = 0,
    bs_Prepare,
}

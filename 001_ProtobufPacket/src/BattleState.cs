/// <summary>
/// Names the client battle state Prepare as bs_Prepare, which BattleHeadInfoLogic compares with the
/// controller's state.
/// </summary>
public static class BattleState
{
    public const BattleController.ClientBattleState bs_Prepare = BattleController.ClientBattleState.Prepare;
}

/// <summary>
/// The battle group lock tags that the story level screen names (the tag of
/// PlayerData/BattleController.SetCardBattleGroupLock).
/// </summary>
public class BattleGroupRule
{
    public const int AUTO = (int)CardBattleGroupLockType.AUTO;
}

/// <summary>
/// Two lock modes: AUTO at zero, then MaxLvCard at one.
/// </summary>
public enum CardBattleGroupLockType
{
    AUTO = 0,
    MaxLvCard,
}

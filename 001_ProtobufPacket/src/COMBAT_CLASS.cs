/// <summary>
/// Combat kinds, numbered from 0: COIN, CHIPS, LOW_CHEST, HIGH_CHEST.
/// </summary>
public enum COMBAT_CLASS
{
    COIN = 0,
    CHIPS,
    LOW_CHEST,
    HIGH_CHEST,
}

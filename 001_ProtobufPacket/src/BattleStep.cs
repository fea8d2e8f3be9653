/// <summary>
/// Battle steps, numbered from 0: none, ban, then pick.
/// </summary>
public enum BattleStep
{
    bs_None = 0,
    bs_Ban,
    bs_Pick,
}

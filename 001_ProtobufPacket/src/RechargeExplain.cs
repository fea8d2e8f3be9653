/// <summary>
/// One recharge explain kind, EXPLAIN_NEW = 1; the default 0 is unnamed.
/// </summary>
public enum RechargeExplain
{
    EXPLAIN_NEW = 1,
}

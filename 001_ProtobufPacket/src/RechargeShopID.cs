/// <summary>
/// Recharge shop ids: WEEK_CARD is 1 and MONTH_CARD is 2.
/// </summary>
public enum RechargeShopID
{
    WEEK_CARD = 1,
    MONTH_CARD = 2,
}

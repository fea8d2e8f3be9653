/// <summary>
/// Nests price types valued as CurrencyShowItem currencies, and system function ids valued as the
/// FunctionUnlockId entries for the growth fund and the week and month cards.
/// </summary>
public class GameFrameWork
{
    // Price types as CurrencyShowItem.CurrencyType counts them.
    public enum ePriceType
    {
        PriceType_GoldTicket = (int)CurrencyShowItem.CurrencyType.Yuanbao,
        PriceType_GoldCoin = (int)CurrencyShowItem.CurrencyType.Gold,
    }

    public enum SystemFunctionID
    {
        SYS_LEVEL_GROWTH_FUND = Games.GlobeDefine.FunctionUnlockId.ChargeFund,
        SYS_WEEK_MONTH_CARD_OPEN = Games.GlobeDefine.FunctionUnlockId.RechargeCard,
    }
}

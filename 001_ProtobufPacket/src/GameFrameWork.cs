public class GameFrameWork
{
    // Price types as CurrencyShowItem.CurrencyType counts them (Yuanbao 0, Gold 1).
    public enum ePriceType
    {
        PriceType_GoldTicket = 0,
        PriceType_GoldCoin = 1,
    }

    public enum SystemFunctionID
    {
        SYS_LEVEL_GROWTH_FUND = Games.GlobeDefine.FunctionUnlockId.ChargeFund,
        SYS_WEEK_MONTH_CARD_OPEN = Games.GlobeDefine.FunctionUnlockId.RechargeCard,
    }
}

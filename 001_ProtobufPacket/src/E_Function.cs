/// <summary>
/// Int unlock ids of the exchange shop and the extra award, copied from FunctionUnlockId.
/// </summary>
public static class E_Function
{
    public const int Function65_ExchangeShop = (int)Games.GlobeDefine.FunctionUnlockId.ExchangeShop;
    public const int Function66_AwardExtra = (int)Games.GlobeDefine.FunctionUnlockId.AwardExtra;
}

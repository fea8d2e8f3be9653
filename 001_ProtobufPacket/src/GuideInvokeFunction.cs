/// <summary>
/// Guide function whose value is taken from the daily charge unlock id.
/// </summary>
public enum GuideInvokeFunction
{
    每日充值 = Games.GlobeDefine.FunctionUnlockId.ActivityDailyCharge,
}

/// <summary>
/// Unlock ids for daily sign-in, level award and recharge card, as FunctionUnlockId values.
/// </summary>
public enum FunctionUnlock
{
    FUC_DAILY_SIGN = (int)Games.GlobeDefine.FunctionUnlockId.DailySign,
    Levelaward = (int)Games.GlobeDefine.FunctionUnlockId.LevelAward,
    RechargeCard = (int)Games.GlobeDefine.FunctionUnlockId.RechargeCard,
}

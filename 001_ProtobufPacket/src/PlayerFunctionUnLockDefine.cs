/// <summary>
/// Exposes FunctionUnlockId.CardLoveBond as an int constant for plain integer comparisons.
/// </summary>
public static class PlayerFunctionUnLockDefine
{
    public const int CARDLOVE = (int)Games.GlobeDefine.FunctionUnlockId.CardLoveBond;
}

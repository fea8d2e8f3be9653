/// <summary>
/// Unlock type whose only member equals FunctionUnlockId.WelfareShare.
/// </summary>
public enum FnUnLockType
{
    FUNC_NewWelfareShare = (int)Games.GlobeDefine.FunctionUnlockId.WelfareShare,
}

public static class FunctionUnLockTable
{
    public const int FUNCTION_BATTLE_LOCK = (int)Games.GlobeDefine.FunctionUnlockId.BattleGroupLock;
    public const int FUNCTION_ONECLICK_CHANGECARD = (int)Games.GlobeDefine.FunctionUnlockId.QuickChangeCard;
    public const int FUNCTION_ONHOOK = (int)Games.GlobeDefine.FunctionUnlockId.BattleAuto;
}

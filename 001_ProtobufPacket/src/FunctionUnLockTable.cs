/// <summary>
/// Two static classes, whose names differ only in the case of one letter, give FunctionUnlockId
/// values as int constants under the names callers use.
/// </summary>
public static class FunctionUnLockTable
{
    public const int FUNCTION_BATTLE_LOCK = (int)Games.GlobeDefine.FunctionUnlockId.BattleGroupLock;
    public const int FUNCTION_ONECLICK_CHANGECARD = (int)Games.GlobeDefine.FunctionUnlockId.QuickChangeCard;
    public const int FUNCTION_ONHOOK = (int)Games.GlobeDefine.FunctionUnlockId.BattleAuto;
}

/// <summary>
/// Its ids sit in the nested eFunction class, so callers write FunctionUnlockTable.eFunction.Guild.
/// </summary>
public static class FunctionUnlockTable
{
    public static class eFunction
    {
        public const int Guild = (int)Games.GlobeDefine.FunctionUnlockId.Guild;
        public const int StarFuBenAttack = (int)Games.GlobeDefine.FunctionUnlockId.SoulStarCopySceneAttack;
        public const int StarFuBenDefense = (int)Games.GlobeDefine.FunctionUnlockId.SoulStarCopySceneDefence;
        /// <summary>
        /// Same value as FunctionUnLockTable.FUNCTION_BATTLE_LOCK, so the two names compare equal.
        /// </summary>
        public const int BattleLock = (int)Games.GlobeDefine.FunctionUnlockId.BattleGroupLock;
        public const int DrawCard_Leader = (int)Games.GlobeDefine.FunctionUnlockId.DrawCardLeader;
        public const int DrawCard_Team = (int)Games.GlobeDefine.FunctionUnlockId.DrawCardTeam;
        public const int SoulStarCopyAssistant = (int)Games.GlobeDefine.FunctionUnlockId.StoryCopyAssistant;
        public const int ENTER_BLESSINGBAG = (int)Games.GlobeDefine.FunctionUnlockId.BlessBag;
    }
}

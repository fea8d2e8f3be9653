using Games.GlobeDefine;

// Function unlock ids that the star copy windows check, as in FunctionUnlockId.
public static class eFunction
{
    public const int StarFuBenAttack = (int)FunctionUnlockId.SoulStarCopySceneAttack;
    public const int StarFuBenDefense = (int)FunctionUnlockId.SoulStarCopySceneDefence;
    public const int SoulStarCopyAssistant = (int)FunctionUnlockId.StoryCopyAssistant;
    public const int BattleLock = (int)FunctionUnlockId.BattleGroupLock;
}

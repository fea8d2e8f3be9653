namespace Games.GlobeDefine
{
    /// <summary>
    /// Functions (FunctionUnlockId) that the draw-card-up window needs open: the story record and
    /// the month card package.
    /// </summary>
    public static class UnLockFunction
    {
        public const int Record = (int)FunctionUnlockId.Memory;
        public const int MonthPackage = (int)FunctionUnlockId.RechargeCard;
    }
}

namespace Games.GlobeDefine
{
    // Function unlock ids, as in FunctionUnlockId.
    public static class eFunctionType
    {
        public const int Card = (int)FunctionUnlockId.Card;
    }
}

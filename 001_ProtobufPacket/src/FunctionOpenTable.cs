/// <summary>
/// Holds the talisman unlock id as FunctionOpenTable.FuncLockType.Talisman.
/// </summary>
public static class FunctionOpenTable
{
    public static class FuncLockType
    {
        public const int Talisman = (int)Games.GlobeDefine.FunctionUnlockId.Talisman;
    }
}

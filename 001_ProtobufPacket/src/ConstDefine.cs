/// <summary>
/// Holds one constant, AccountTutorialType.None, which equals 0.
/// </summary>
public static class ConstDefine
{
    public static class AccountTutorialType
    {
        public const int None = 0;
    }
}

/// <summary>
/// Two sound constants: SE_SYS_BTN_1 is 0 and SE_SYS_OPEN_0 is 1.
/// </summary>
public static class Audio
{
    public const int SE_SYS_BTN_1 = 0;
    public const int SE_SYS_OPEN_0 = 1;
}

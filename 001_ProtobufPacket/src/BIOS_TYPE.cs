/// <summary>
/// Device platform kinds: BIOS_ANDROID is 0 and BIOS_IOS is 1.
/// </summary>
public enum BIOS_TYPE
{
    BIOS_ANDROID = 0,
    BIOS_IOS,
}

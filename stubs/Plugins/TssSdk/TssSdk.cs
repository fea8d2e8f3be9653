// Stand-in for the Tss anti-cheat SDK: plain, as a device without the service: user info and server data are taken and nothing is reported.
public static class TssSdk
{
    public enum EENTRYID
    {
        ENTRY_ID_QQ = 1,
        ENTRY_ID_MM = 2,
    }

    public static void TssSdkSetUserInfoEx(EENTRYID entryId, string openId, string appId, uint worldId, string roleId)
    {
    }

    public static void TssSdkRcvAntiData(byte[] data, ushort length)
    {
    }
}

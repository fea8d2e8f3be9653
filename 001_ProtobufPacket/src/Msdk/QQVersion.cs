/*
 * Installed QQ levels: 0 means not installed, and values 1 to 6 rise with the version.
 */
namespace Msdk
{
    public enum QQVersion
    {
        kQQUninstall = 0,
        kQQVersion3_0 = 1,
        kQQVersion4_0 = 2,
        kQQVersion4_2_1 = 3,
        kQQVersion4_5 = 4,
        kQQVersion4_6 = 5,
        kQQVersion4_7 = 6
    }
}

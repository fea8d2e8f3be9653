/*
 * Login platforms are numbered 0 to 5, and the aliases below reuse 1 and 2. They therefore compare
 * equal to those values, and ToString on those values may return any of the matching names.
 */
namespace Msdk
{
    public enum ePlatform
    {
        ePlatform_None,
        ePlatform_Weixin,
        ePlatform_QQ,
        ePlatform_WTLogin,
        ePlatform_QQHall,
        ePlatform_Guest,
        QQ = ePlatform_QQ,
        WX = ePlatform_Weixin,
        QQPlat = ePlatform_QQ,
        WXPlat = ePlatform_Weixin,
        OMP_PLAT_QQ = ePlatform_QQ,
        OMP_PLAT_WECHAT = ePlatform_Weixin,
    }
}

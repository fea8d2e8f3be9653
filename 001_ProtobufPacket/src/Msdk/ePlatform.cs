namespace Msdk
{
    /// <summary>
    /// ePlatform_None is 0, so a zero value means no platform.
    /// </summary>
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
    }
}

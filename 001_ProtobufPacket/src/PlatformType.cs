/// <summary>
/// Holds the same two Msdk.ePlatform values as Platform, named QQ and WEIXIN.
/// </summary>
public enum PlatformType
{
    QQ = (int)Msdk.ePlatform.ePlatform_QQ,
    WEIXIN = (int)Msdk.ePlatform.ePlatform_Weixin,
}

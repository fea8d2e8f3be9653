public enum RetPlatform
{
    QQ = (int)Msdk.ePlatform.ePlatform_QQ,
    WX = (int)Msdk.ePlatform.ePlatform_Weixin,
}

/// <summary>
/// Values of LoginRet.platform (an int) that the login code switches on.
/// </summary>
public static class RetPlatform
{
    public const int QQ = (int)Msdk.ePlatform.ePlatform_QQ;
    public const int WX = (int)Msdk.ePlatform.ePlatform_Weixin;
}

/// <summary>
/// Takes both values from Msdk.ePlatform's QQ and Weixin entries, cast to int.
/// </summary>
public enum LoginPlatform
{
    LoginPlatformQQ = (int)Msdk.ePlatform.ePlatform_QQ,
    LoginPlatformWX = (int)Msdk.ePlatform.ePlatform_Weixin,
}

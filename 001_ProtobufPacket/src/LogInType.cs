/// <summary>
/// Takes both values from Msdk.eTokenType's JOIN_QQ and JOIN_WX, cast to int.
/// </summary>
public enum LogInType
{
    MSDK_LOGIN_QQ_For_MSDK = (int)Msdk.eTokenType.JOIN_QQ,
    MSDK_LOGIN_WX_For_MSDK = (int)Msdk.eTokenType.JOIN_WX,
}

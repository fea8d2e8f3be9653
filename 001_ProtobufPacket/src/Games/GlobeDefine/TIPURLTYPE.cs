/*
 * Tip link kinds numbered 1 to 6 implicitly, so Error is 6.
 */
namespace Games.GlobeDefine
{
    public enum TIPURLTYPE
    {
        AndroidQQ = 1,
        AndroidWeiXin,
        IOSQQ,
        IOSWeiXin,
        IOSGuest,
        Error,
    }
}

/*
 * Wechat scenes: session is 0 and timeline is 1, implicitly.
 */
namespace Msdk
{
    public enum eWechatScene
    {
        WechatScene_Session,
        WechatScene_Timeline
    }
}

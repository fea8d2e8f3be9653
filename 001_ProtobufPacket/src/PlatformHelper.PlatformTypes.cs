// The platform numbers that PlatformHelper.RetData.platform holds (Msdk.ePlatform: WeChat 1, QQ 2).
public partial class PlatformHelper
{
    public enum EPlatformType
    {
        EWECHAT = 1,
        EQQ = 2,
        WX = EWECHAT,
        QQ = EQQ,
    }

    public enum PLATFORM
    {
        WECHAT_PLATFORM = 1,
        QQ_PLATFORM = 2,
    }
}

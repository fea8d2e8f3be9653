/*
 * Wake-up platform codes 1, 2, 4 and 7, where 7 equals 1|2|4 without a Flags attribute.
 */
namespace Msdk
{
    public enum eWakeupPlatform
    {
        eWakeupPlatform_Weixin = 1,
        eWakeupPlatform_QQ = 2,
        eWakeupPlatform_QQHall = 4,
        eWakeupPlatform_TencentMsdk = 7
    }
}

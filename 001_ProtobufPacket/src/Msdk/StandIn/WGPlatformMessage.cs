// Stand-in for the MSDK's game-center messages and local notifications: plain; the message answers as a device without WeChat, notifications are not kept.
namespace Msdk
{
    public partial class WGPlatform
    {
        public void WGSendMessageToWechatGameCenter(string fOpenid, string title, string content, WXMessageTypeInfo pInfo, WXMessageButton pButton, string msdkExtInfo)
        {
            ShareNotInstalled(ePlatform.ePlatform_Weixin);
        }

        public void WGAddLocalNotification(LocalMessageAndroid localMessage)
        {
        }
    }
}

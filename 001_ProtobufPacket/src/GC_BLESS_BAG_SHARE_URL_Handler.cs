/*
 * Takes the server's reply holding a bless-bag share URL, logs it, and hands the URL to the live
 * BlessBagShare instance when one exists.
 */
using ProtobufPacket;

/// <summary>
/// 服务器返回微信分享祝福袋 URL 的响应
/// </summary>
public class GC_BLESS_BAG_SHARE_URL_Handler
{
    public static void ReceivePacket(GC_BLESS_BAG_SHARE_URL packet)
    {
        if (null != packet)
        {
            LogModule.DebugLog("bless bag wx share, return url from server, url " + packet.url, true);
            // With no BlessBagShare instance alive, the URL is only logged and then dropped.
            if (null != BlessBagShare.Ins)
            {
                BlessBagShare.Ins.ShareBlessbagToWeixin(packet.url);                
            }
        }
    }
}

/*
 * Acts only when the packet carries a delegate code and the platform data reports
 * ePlatform_Weixin; in that case it builds an authorization URL and opens it through
 * PlatformHelper.OpenMsdkUrl. With no code, no platform data or another platform, nothing happens.
 */
using UnityEngine;
using Games.GlobeDefine;

public class GC_CONSUME_WX_DELEGATECODE_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_CONSUME_WX_DELEGATECODE packet)
    {
        if (packet.has_delegateCode)
        {
            if (PlatformHelper.RetData == null || PlatformHelper.RetData.platform != (int)Msdk.ePlatform.ePlatform_Weixin)
                return;
            LogModule.DebugLog("wx delegate code callback received");
            string appId = "YOUR_WX_APP_ID";
            // The redirect is built first from dictionary entry 10416 plus the OutUidType,
            // Timestamp and Channel parameters. It is then escaped as a whole, so it travels as a
            // single redirect_uri value.
            string redirect = StrDictionary.GetDicByID(10416);
            redirect += Games.Utils.AppendUrl("OutUidType", "1");
            redirect += Games.Utils.AppendUrl("Timestamp", GameManager.ServerAnsiTime.ToString(), false);
            redirect += Games.Utils.AppendUrl("Channel", StrDictionary.GetDicByID(GlobeVar.FreeFlowChannel), false);

            // The base address comes from dictionary entry 10417, and the fragment is appended
            // only after every query parameter.
            string url = StrDictionary.GetDicByID(10417);
            url += Games.Utils.AppendUrl("appid", appId);
            url += Games.Utils.AppendUrl("redirect_uri", WWW.EscapeURL(redirect), false);
            url += Games.Utils.AppendUrl("response_type", "code", false);
            url += Games.Utils.AppendUrl("scope", "snsapi_base", false);
            url += Games.Utils.AppendUrl("delegate_code", packet.delegateCode, false);
            url += "#wechat_redirect";
            LogModule.DebugLog("wx delegate code url built");
            PlatformHelper.OpenMsdkUrl(url, false);
        }
    }
}

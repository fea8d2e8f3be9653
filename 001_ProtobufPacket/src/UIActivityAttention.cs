/*
 * On click, opens a deep link read from the string dictionary in the platform app when WGPlatform
 * reports that app installed, and otherwise shows an OK message box. Nothing happens without a
 * WGPlatform instance.
 */
using UnityEngine;
using Msdk;

public class UIActivityAttention : MonoBehaviour
{
    public void OnClickToGo()
    {
        LogModule.DebugLog("Attention Me", true);

        if (WGPlatform.Instance != null)
        {
            if (WGPlatform.Instance.WGIsPlatformInstalled(ePlatform.ePlatform_Weixin))
            {
                string weixinSchemeURL = StrDictionary.GetDicByID(10400);
                WGPlatform.Instance.WGOpenWeiXinDeeplink(weixinSchemeURL);
            }
            else
            {
                MessageBoxController.OpenOK(StrDictionary.GetDicByID(9260), string.Empty);
            }
        }
    }
}

/*
 * Opens an in-game community web view on Android. It fetches Unity's current activity and, if
 * present, calls a static Java method with the activity, the page URL, the number 3 and two app
 * IDs from MsdkController.
 */
using UnityEngine;

using Games.GlobeDefine;
using Games.Table;
using Games;


public class SlugSdkAndroid
{
    public static void OpenTencentCommunityWebView(string homePage)
    {
        AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject unityActivity = jc.GetStatic<AndroidJavaObject>("currentActivity");
        if (unityActivity == null)
            return;

        AndroidJavaClass jCommunity = new AndroidJavaClass("garrobex.slugsdk.webview.X5WebViewAdapter");
        jCommunity.CallStatic("openIngameCommunityByUrl", new object[] { unityActivity, homePage, 3, MsdkController.QQappid, MsdkController.WXappid });
    }

}

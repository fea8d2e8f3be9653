/*
 * Handles JSON callbacks from the SDK that arrive through SDKProxyManager's message event.
 * TwSdkCallback parses the text, and ParseCallbackData checks for "eventName" and "eventData" and
 * routes by event name to the init, login, logout and pay handlers. Each handler requires a "code"
 * key and treats only "100" as success. On success, the handlers drive ServerChooseWindow,
 * LoginData and GameManager. The static m_bShowLoginWindow records that a login window is wanted
 * while ServerChooseWindow does not exist yet. Init or logout sets it, and it is cleared on a new
 * init or on login when the window exists.
 */
using UnityEngine;
using System.Collections;
using LitJson;
using Games.Network.MsSdk;
using Games.GlobeDefine;
using System.Collections.Generic;
using Games.LogicObj;
using ElviLix;
using Games;
public class TWSDKListener : MonoBehaviour
{
    //返回码
    public static readonly string CODE_SUCESS = "100";
    public static readonly string CODE_FAIL = "101";
    /// <summary>
    /// Not checked by any handler here, so a "102" code counts as a plain failure.
    /// </summary>
    public static readonly string CODE_CANNEL = "102";

    /// <summary>
    /// Readable from outside through bShowLoginWindow but written only by the callbacks in this
    /// class.
    /// </summary>
    private static bool m_bShowLoginWindow = false;
    public static bool bShowLoginWindow
    {
        get
        {
            return m_bShowLoginWindow;
        }
        private set
        {
            m_bShowLoginWindow = value;
        }
    }

    void OnApplicationPause(bool paused)
    {
        if (paused)
        {
        }
    }

    public class TWSDKEventCallbackData
    {
        public string eventName { get; set; }
        public EventData eventData { get; set; }
    }

    public class EventData
    {
        public string code { get; set; }
        public System.Collections.IDictionary dic { get; set; }
        public string msg { get; set; }
    }

    public static void TwSdkCallback(string callbackJson)
    {
        if (string.IsNullOrEmpty(callbackJson))
        {
            LogModule.DebugLog("nothing receive event callback from twsdk.please check it!");
            return;
        }

        LogModule.DebugLog("TwSdkCallback：" + callbackJson);

        JsonData jsonData = JsonMapper.ToObject(callbackJson);

        if (jsonData == null)
        {
            LogModule.DebugLog("parse to jsondata fail.please check it!");
            return;
        }

        ParseCallbackData(jsonData);
    }

    private static void ParseCallbackData(JsonData data)
    {
        // Both keys must be present, or the message is dropped with only a log line.
        if (!data.Keys.Contains("eventName") || !data.Keys.Contains("eventData"))
        {
            LogModule.DebugLog("json data not contains key [event name] or [eventData].please check it!");
            return;
        }

        if (string.IsNullOrEmpty(data["eventName"].ToString()))
        {
            LogModule.DebugLog("eventName is null or empty.please check it!");
            return;
        }

        string eventName = data["eventName"].ToString();

        JsonData jsonEventData = data["eventData"];
        if (jsonEventData == null)
        {
            LogModule.DebugLog("eventData parse to json data fail.please check it!");
            return;
        }

        // Names are matched exactly and case-sensitively. "doCheckPermissions", "doRegister" and
        // "example" are accepted but do nothing, and unknown names are ignored silently.
        if (eventName.Equals("doCheckPermissions"))
        {
        }
        else if (eventName.Equals("doInit"))
        {
            OnInitCallback(jsonEventData);
        }
        else if (eventName.Equals("doLogin"))
        {
            OnLoginSuccCallback(jsonEventData);
        }
        else if (eventName.Equals("doLogout"))
        {
            OnLogOutCallback(jsonEventData);
        }
        else if (eventName.Equals("doRegister"))
        {
        }
        else if (eventName.Equals("doPay"))
        {
            OnPayCallback(jsonEventData);
        }
        else if (eventName.Equals("example"))
        {
        }
    }

    static void OnInitCallback(JsonData data)
    {
        if (!data.Keys.Contains("code"))
        {
            LogModule.DebugLog("json data not contains key [code].please check it!");
            return;
        }

        string strCode = data["code"].ToString();
        LogModule.DebugLog("init result code:" + strCode);

        // Reset before the code check, so a failed init always leaves the flag false.
        m_bShowLoginWindow = false;

        bool bresult = (strCode == CODE_SUCESS);
        if (!bresult)
        {
            LogModule.DebugLog("TW SDK init fail.please try again !");
            return;
        }

        // Without a window, success is only remembered in the flag. With a window, the login
        // window is shown and SDK login starts right away.
        if (ServerChooseWindow.Instance() == null)
        {
            m_bShowLoginWindow = bresult;
        }
        else
        {
            ServerChooseWindow.Instance().ShowJalvanoLoginWindow(true);
            ServerChooseWindow.Instance().LoginWithRenroraSDK();
        }
    }

    static void OnLoginSuccCallback(JsonData data)
    {
        if (!data.Keys.Contains("code"))
        {
            LogModule.DebugLog("json data not contains key [code].please check it!");
            return;
        }

        string strResult = data["code"].ToString();
        LogModule.DebugLog("login result code:" + strResult);

        // Any non-"100" code ends here with no log beyond the code itself.
        if (strResult != CODE_SUCESS)
            return;

        if (!data.Keys.Contains("obj"))
        {
            LogModule.DebugLog("json data not contains key [obj].please check it!");
            return;
        }

        JsonData jsonData = data["obj"];

        if (jsonData == null)
            return;

        string strSid = string.Empty;
        string strToken = string.Empty;

        // Both "userId" and "token" are required, and a missing one aborts before any login state
        // changes.
        if (!jsonData.Keys.Contains("userId") || !jsonData.Keys.Contains("token"))
        {
            LogModule.DebugLog("login data not contains 'userId' or 'token' in TW SDK.");
            return;
        }

        strSid = jsonData["userId"].ToString();
        strToken = jsonData["token"].ToString();
        string strUUID = SDKEventManager.GetIMEI();

        LogModule.DebugLog(string.Format("userId:{0}  uuid:{1}", strSid, strUUID));

        // The SDK userId becomes the account id, and the IMEI from SDKEventManager is stored as
        // the device id.
        LoginData.SetAccountInfo(strSid, strToken);
        LoginData.m_JalvanoUDID = strUUID;

        if (ServerChooseWindow.Instance() != null)
        {
            ServerChooseWindow.Instance().ShowJalvanoLoginWindow(false);
            // The flag is cleared only when the window exists. Voice init below runs either way.
            m_bShowLoginWindow = false;
        }
        

        MsdkController.InitGVoiceInfo(strSid);
    }

    static void OnLogOutCallback(JsonData data)
    {
        if (!data.Keys.Contains("code"))
        {
            LogModule.DebugLog("json data not contains key [code].please check it!");
            return;
        }

        string strCode = data["code"].ToString();
        LogModule.DebugLog("logout result code:" + strCode);

        if (strCode != CODE_SUCESS)
            return;

        if (ServerChooseWindow.Instance() == null)
        {
            LogModule.DebugLog("ServerChooseWindow instance is null when logout.");
            // Outside the game scene with no window, a successful logout does nothing further.
            if (GameManager.IsInGameScene())
            {
                LogModule.DebugLog("click logout in game scene,login next setup.");
                // Set before EnterLoginScene, so the flag is already true while the login scene
                // comes up.
                m_bShowLoginWindow = true;
                GameManager.EnterLoginScene();
            }
            return;
        }

        ServerChooseWindow.Instance().ShowJalvanoLoginWindow(true);
        ServerChooseWindow.Instance().LoginWithRenroraSDK();
    }

    /// <summary>
    /// 支付回调
    /// </summary>
    /// <param name="data"></param>
    static void OnPayCallback(JsonData data)
    {
        if (!data.Keys.Contains("code"))
        {
            LogModule.DebugLog("json data not contains key [code].please check it!");
            return;
        }

        string strCode = data["code"].ToString();
        LogModule.DebugLog("logout result code:" + strCode);

        // Chooses between two notice ids, and every code other than "100" gets the failure notice.
        int tipId = (strCode == CODE_SUCESS) ? 12363 : 12364;

        Games.Utils.CenterNotice(tipId, false);
    }
}

/*
 * Static bridge between Unity and an Android SDK layer. Initialize creates one persistent
 * GameObject carrying this component and an AndroidSDKProxy whose calls go to static methods of a
 * Java class through AndroidJavaClass. Send, Get and Set forward to that proxy. When no proxy
 * exists, they log an error and return an empty string or do nothing. Incoming strings handed to
 * the component's OnMsgFromSDKProxy are re-raised on the static onMsgFromSDKProxy event, which
 * RegisterMsgListener wires to TWSDKListener.TwSdkCallback. ProxyEvent holds the event names,
 * result codes and helpers that build or check an "eventData" entry.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LitJson;
using UnityEngine;


namespace ElviLix
{
    public class SDKProxyManager : MonoBehaviour
    {
        /// <summary>
        /// A non-null value marks the manager as initialized and makes later Initialize calls
        /// return at once.
        /// </summary>
        private static GameObject m_GameObject = null;
        private static ISDKProxy m_SDKProxy = null;

        public static event Action<string> onMsgFromSDKProxy;

        private static Action<string> bnd;

        public static GameObject go
        {
            get
            {
                return m_GameObject;
            }
        }

        public static void Initialize()
        {
            if (m_GameObject != null)
                return;

            // DontDestroyOnLoad below keeps this object, and the component that receives messages,
            // alive across scene loads.
            m_GameObject = new GameObject("SDKProxyManager", new Type[] { typeof(SDKProxyManager) });
            UnityEngine.Object.DontDestroyOnLoad(m_GameObject);

            // The proxy is always the Android one, and the bool returned by InitializeHandler is
            // ignored.
            m_SDKProxy = new AndroidSDKProxy();
            if (m_SDKProxy != null)
            {
                m_SDKProxy.InitializeHandler();
            }
        }

        public static void Deinitialize()
        {
            UnityEngine.Object.Destroy(m_GameObject);
            // Clearing the event drops every subscriber, so RegisterMsgListener must be called
            // again after a later Initialize.
            onMsgFromSDKProxy = null;

            if (m_SDKProxy != null)
            {
                m_SDKProxy.FinalizeHandler();
            }

            m_SDKProxy = null;
        }

        /// <summary>
        /// handler msg from third party sdk
        /// </summary>
        /// <param name="strMsg"></param>
        private void OnMsgFromSDKProxy(string strMsg)
        {
            // With no subscribers the message is only logged.
            LogModule.DebugLog("OnMsgFromSDKProxy:" + strMsg);
            if (onMsgFromSDKProxy != null)
                onMsgFromSDKProxy(strMsg);
        }

        /// <summary>
        /// register delegate for event callback
        /// </summary>
        public static void RegisterMsgListener()
        {
            // Each call adds another handler, so calling it twice makes TwSdkCallback run twice
            // per message.
            onMsgFromSDKProxy += new Action<string>(TWSDKListener.TwSdkCallback);
        }

        /// <summary>
        /// Serializes the JsonData and forwards the text to the proxy. The debug log is written
        /// only for a non-null message.
        /// </summary>
        public static void Send(JsonData jsonMsg)
        {
            if (jsonMsg != null)
            {
                LogModule.DebugLog("Send json:" + jsonMsg.ToJson());
            }

            if (m_SDKProxy == null)
            {
                LogError("[send] m_SDKProxy is null.Please check!");
                return;
            }

            m_SDKProxy.Send(jsonMsg.ToJson());
        }

        /// <summary>
        /// ui close 
        /// </summary>
        public static void FinalizeHandler()
        {
            if (m_SDKProxy == null)
            {
                LogError("[send] m_SDKProxy is null.Please check!");
                return;
            }

            m_SDKProxy.FinalizeHandler();

        }
        /// <summary>
        /// Returns string.Empty without a proxy, which callers cannot tell apart from an empty
        /// value.
        /// </summary>
        public static string Get(string key, string v)
        {
            if (m_SDKProxy == null)
            {
                LogError("[send] m_SDKProxy is null.Please check!");
                return string.Empty;
            }
            return m_SDKProxy.Get(key, v);
        }
        public static string Get(string key)
        {
            if (m_SDKProxy == null)
            {
                LogError("[send] m_SDKProxy is null.Please check!");
                return string.Empty;
            }
            return m_SDKProxy.Get(key);
        }
        public static void Set(string key, string value)
        {
            if (m_SDKProxy == null)
            {
                LogError("[send] m_SDKProxy is null.Please check!");
                return;
            }

            m_SDKProxy.Set(key, value);
            return;
        }
        public static void Send(string strJson)
        {
            if (m_SDKProxy == null)
            {
                LogError("[send] m_SDKProxy is null.Please check!");
                return;
            }

            m_SDKProxy.Send(strJson);
            return;
        }

        public static void LogError(string logstr)
        {
            UnityEngine.Debug.LogError(logstr);
        }
    }

    /// <summary>
    /// The names match the eventName strings TWSDKListener dispatches on, such as "doInit",
    /// "doLogin", "doLogout" and "doPay".
    /// </summary>
    public static class ProxyEvent
    {
        public static readonly string SDK_INIT = "doInit";
        public static readonly string SDK_UPDATE = "doCheckUpdate";
        public static readonly string SDK_LOGIN = "doLogin";
        public static readonly string SDK_REGISTER = "doRegister";
        public static readonly string SDK_LOGOUT = "doLogout";
        public static readonly string SDK_SHARE = "doShare";
        public static readonly string SDK_PAY = "doPay";
        public static readonly string SDK_EXIT = "doExit";
        public static readonly string SDK_SHOW_REALNAME_REGISTER = "doShowRealNameRegister";

        public static readonly string CODE_SUCESS = "100";
        /// <summary>
        /// CODE_ERROR and CODE_CANCEL share the value "101", so a comparison against either one
        /// matches both.
        /// </summary>
        public static readonly string CODE_ERROR = "101";
        public static readonly string CODE_CANCEL = "101";

        public static readonly string CODE_REALNAME_ADULT = "200";
        public static readonly string CODE_REALNAME_NONAGE = "201";
        public static readonly string CODE_REALNAME_UNAUTHOR = "202";

        public const string SDK_MSG = "msg";

        /// <summary>
        /// Mutates and returns the given jsonObj. "eventData" becomes an object with "code" set to
        /// "100" and "msg". "obj" is added as a JSON string value only when objInfo is non-empty.
        /// </summary>
        public static JsonData ResultSuccess(JsonData jsonObj, string msg, string objInfo = "")
        {
            JsonData jsonEventData = new JsonData();
            jsonEventData["code"] = CODE_SUCESS;
            jsonEventData[SDK_MSG] = msg;

            if (objInfo.Length > 0)
            {
                JsonData jsonData = new JsonData(objInfo);
                jsonEventData["obj"] = jsonData;
            }

            jsonObj["eventData"] = jsonEventData;

            return jsonObj;
        }

        /// <summary>
        /// Unlike ResultSuccess, this stores "eventData" as a serialized JSON string and not as an
        /// object. IsSuccess on this result therefore returns false at its IsObject check.
        /// </summary>
        public static JsonData ResultFailed(JsonData jsonObj, string msg)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("code", CODE_ERROR);
            dic.Add(SDK_MSG, msg);

            string strEventData = JsonMapper.ToJson(dic);

            if (string.IsNullOrEmpty(strEventData))
                return null;

            jsonObj["eventData"] = strEventData;

            return jsonObj;
        }

        /// <summary>
        /// Succeeds only when "eventData" is an object whose "code" prints as exactly "100".
        /// </summary>
        public static bool IsSuccess(JsonData jsonObj)
        {
            JsonData jsonEventData = jsonObj["eventData"];

            if (!jsonEventData.IsObject)
                return false;

            IDictionary eventDataDic = (IDictionary)jsonEventData;

            if (!eventDataDic.Contains("code"))
                return false;

            if (eventDataDic["code"].ToString().Equals(CODE_SUCESS))
                return true;

            return false;
        }
    }

    /// <summary>
    /// Every call is a static call on one shared AndroidJavaClass. That class is created lazily in
    /// InitializeHandler, and the other methods rely on InitializeHandler having run first.
    /// </summary>
    class AndroidSDKProxy : ISDKProxy
    {
        static AndroidJavaClass smAndroid;

        public AndroidSDKProxy()
        {
        }

        public bool InitializeHandler()
        {
            if (smAndroid == null)
                smAndroid = new AndroidJavaClass("com.GF.framework.SDKProxyManager");
            // The init result is whatever bool the Java method returns.
            return smAndroid.CallStatic<bool>("InitSDKProxy");
        }

        public void FinalizeHandler()
        {
            smAndroid.CallStatic("CloseSDKProxy");
        }

        public string Get(string key)
        {
            string result = smAndroid.CallStatic<string>("GetSDKValue", key);
            return result;
        }

        public string Get(string key, string value)
        {
            string result = smAndroid.CallStatic<string>("GetSDKValue", key, value);
            return result;
        }

        public void Set(string key, string value)
        {
            smAndroid.CallStatic("SetSDKValue", key, value);
        }

        public void Send(string strJson)
        {
           smAndroid.CallStatic("SendToSDKProxy", strJson);
        }
    }
}

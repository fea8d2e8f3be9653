// Stand-in for the device's SDK proxy (the Java class com.GF.framework.SDKProxyManager, the game's pay and sign-in SDK): no SDK on this machine; a sign-in
// answers with the account of the device settings (AndroidJava.txt "doLogin userId") and a new token; a payment is always answered unpaid.
using System;
using System.Text.Json;

namespace UnityEngine
{
    public static class SdkProxyJava
    {
        public const string ClassName = "com.GF.framework.SDKProxyManager";

        // the SDK answers the game's object of the proxy by the engine's message, as the device's Java side does
        const string ProxyObject = "SDKProxyManager", ProxyMethod = "OnMsgFromSDKProxy";
        const string Unpaid = "{\"eventName\":\"doPay\",\"eventData\":{\"code\":\"101\",\"msg\":\"unpaid\"}}";

        // the account that the SDK's sign-in gives (a test may sign in another)
        static string s_Account;
        public static string Account
        {
            get { return s_Account ?? (s_Account = AndroidJavaObject.Answer<string>("doLogin", new object[] { "userId" })); }
            set { s_Account = value; }
        }

        internal static void CallStatic(string methodName, object[] args)
        {
            if (methodName != "SendToSDKProxy" || args.Length == 0 || !(args[0] is string))
                return;
            JsonElement message;
            try { message = JsonDocument.Parse((string)args[0]).RootElement; }
            catch (JsonException) { return; }
            JsonElement eventName;
            if (message.ValueKind != JsonValueKind.Object || !message.TryGetProperty("eventName", out eventName))
                return;
            string answer = null;
            if (eventName.GetString() == "doPay")
                answer = Unpaid;
            else if (eventName.GetString() == "doLogin")
                answer = JsonSerializer.Serialize(new { eventName = "doLogin",
                    eventData = new { code = "100", msg = "signed in", obj = new { userId = Account, token = Guid.NewGuid().ToString("N") } } });
            GameObject proxy = GameObject.Find(ProxyObject);
            if (answer != null && proxy != null)
                proxy.SendMessage(ProxyMethod, answer, SendMessageOptions.DontRequireReceiver);
        }
    }
}

// Stand-in for the device's SDK proxy (the Java class com.GF.framework.SDKProxyManager, the game's pay and sign-in SDK): no SDK on this machine; a payment is always answered unpaid.
using System.Text.Json;

namespace UnityEngine
{
    static class SdkProxyJava
    {
        public const string ClassName = "com.GF.framework.SDKProxyManager";

        // the SDK answers the game's object of the proxy by the engine's message, as the device's Java side does
        const string ProxyObject = "SDKProxyManager", ProxyMethod = "OnMsgFromSDKProxy";
        const string Unpaid = "{\"eventName\":\"doPay\",\"eventData\":{\"code\":\"101\",\"msg\":\"unpaid\"}}";

        public static void CallStatic(string methodName, object[] args)
        {
            if (methodName != "SendToSDKProxy" || args.Length == 0 || !(args[0] is string))
                return;
            JsonElement message;
            try { message = JsonDocument.Parse((string)args[0]).RootElement; }
            catch (JsonException) { return; }
            JsonElement eventName;
            if (message.ValueKind != JsonValueKind.Object || !message.TryGetProperty("eventName", out eventName) || eventName.GetString() != "doPay")
                return;
            GameObject proxy = GameObject.Find(ProxyObject);
            if (proxy != null)
                proxy.SendMessage(ProxyMethod, Unpaid, SendMessageOptions.DontRequireReceiver);
        }
    }
}

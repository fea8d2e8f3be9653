/*
 * Contract for an SDK bridge: set up, tear down, read or write string keys, send JSON.
 */
namespace ElviLix
{
    internal interface ISDKProxy
    {
        bool InitializeHandler();
        void FinalizeHandler();
        string Get(string key);
        string Get(string key, string value);
        void Set(string key, string value);
        void Send(string strJson);
    }
}

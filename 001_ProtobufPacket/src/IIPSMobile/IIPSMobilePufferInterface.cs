/*
 * Client contract for the Puffer plugin. Callers initialise it with a callback and a config
 * string, pump it with Update, and map paths to file ids. They can queue downloads that return
 * task ids, cancel tasks, and query readiness, compressed size and the last error.
 */
namespace IIPSMobile
{
    public interface IIPSMobilePufferInterface
    {
        bool PufferPluginInit(IIPSMobilePufferCallbackInterface cb, string config);

        void PufferPluginUninit();

        void PufferPluginUpdate();

        uint PufferPluginGetFileId(string filepath);

        bool PufferPluginIsFileReady(uint fileId);

        uint PufferPluginGetFileSizeCompressed(uint fileId);

        ulong PufferPluginDownloadFile(uint fileId, bool forceSync, uint priority);

        bool PufferPluginRemoveTask(ulong taskId);

        ulong PufferPluginGetTaskIdByFileId(uint fileId);

        uint PufferPluginGetLastError();
    }
}

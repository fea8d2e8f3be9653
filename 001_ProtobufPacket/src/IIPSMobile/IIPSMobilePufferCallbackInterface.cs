/*
 * Callback contract for the Puffer plugin. It reports the initialisation result and staged
 * progress, the download result and byte progress for each task keyed by task id, and free-form
 * action messages.
 */
namespace IIPSMobile
{
    public interface IIPSMobilePufferCallbackInterface
    {
        void OnPufferInitReturn(bool isSuccess, uint errorCode);

        void OnPufferInitProgress(uint stage, uint nowSize, uint totalSize);

        void OnPufferDownloadReturn(ulong taskId, uint fileid, bool isSuccess, uint errorCode);

        void OnPufferDownloadProgress(ulong taskId, ulong nowSize, ulong totalSize);

        void OnPufferActionMsg(string msg);
    }
}

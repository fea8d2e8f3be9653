/*
 * Contracts for an on-demand resource manager: IPufferMgrInterface starts with a config and an
 * IPufferCallBack, maps file paths to ids and queues downloads, and the callback receives init
 * stages, progress and per-task results.
 */
namespace GCloud.Puffer
{
    public interface IPufferCallBack
    {
        void OnInitReturn(bool isSuccess, uint errorCode);
        void OnInitProgress(PufferInitStage stage, uint nowSize, uint totalSize);
        void OnDownloadReturn(ulong taskId, uint fileid, bool isSuccess, uint errorCode);
        void OnDownloadProgress(ulong taskId, ulong nowSize, ulong totalSize);
        void OnActionMsg(string msg);
    }

    public interface IPufferMgrInterface
    {
        bool InitResManager(PufferConfig config, IPufferCallBack cb);
        void UnInitResManager();
        void Update();
        uint GetFileId(string filePath);
        bool IsFileReady(uint fileId);
        uint GetFileSizeCompressed(uint fileId);
        /// <summary>
        /// The returned task id is what RemoveTask takes and what OnDownloadProgress and
        /// OnDownloadReturn report.
        /// </summary>
        ulong DownloadFile(uint fileId, bool forceDownload, uint priority);
        bool RemoveTask(ulong taskId);
        ulong GetTaskIdByFileId(uint fileId);
    }

    public enum PufferInitStage
    {
        PIS_Start = 0,
        PIS_DownResSnapshot = 1,
        PIS_UpdateFileList = 2,
        PIS_GetResURL = 3,
    }
}

/*
 * Callback and text-provider contracts plus the settings types for an app and resource updater. An
 * implementer of DolphinCallBackInterface receives version notices, progress, message-box requests
 * and completion, while the two string interfaces turn error types and version stages into display
 * text.
 */
namespace GCloud.Dolphin
{
    public interface DolphinCallBackInterface
    {
        void OnNoticeNewVersionInfo(NewVersionInfo newVersionInfo);
        void OnUpdateProgressInfo(string msg, uint nowSize, uint totalSize, bool isDownloading);
        void OnUpdateMessageBoxInfo(string msg, MessageBoxType msgBoxType, bool isError, uint errorCode);
        void OnNoticeInstallApk(string apkPath);
        void OnNoticeUpdateSuccess();
        void OnNoticeChangeSourceVersion(string newVersionStr);
        void OnNoticeFirstExtractSuccess();
    }

    public interface IDolphinErrorStringInterface
    {
        string GetUpdateErrorString(IIPSMobile.IIPSMobileErrorCodeCheck.error_type errortype);
    }

    public interface IDolphinInfoStringInterface
    {
        /// <summary>
        /// isDownloading is passed by ref, so the implementer can change the caller's flag.
        /// </summary>
        string GetUpdateInfoString(IIPSMobile.IIPSMobileVersionCallBack.VERSIONSTAGE curVersionStage, UpdateType updatetype, ref bool isDownloading);
    }

    public enum MessageBoxType
    {
        MessageBoxType_Normal = 1,
        MessageBoxType_Retry = 2,
    }

    public struct NewVersionInfo
    {
        public string versionStr;
        public uint needDownloadSize;
        public bool isForce;
        public UpdateType updateType;
        public string userDefineStr;
        public bool isCurrentNewest;
    }

    public enum StringInitType
    {
        Chinese = 1,
        English = 2,
    }

    /// <summary>
    /// Values 1 and 2 run opposite to UpdateType (program first here, source first there), so a
    /// numeric cast between the two enums swaps them; 3 and 4 line up.
    /// </summary>
    public enum UpdateInitType
    {
        UpdateInitType_OnlyProgram = 1,
        UpdateInitType_OnlySource = 2,
        UpdateInitType_SourceCheckAndSync = 3,
        UpdateInitType_Normal = 4,
    }

    public enum UpdateType
    {
        UpdateType_Source = 1,
        UpdateType_Program = 2,
        UpdateType_SourceCheckAndSync = 3,
        UpdateType_Normal = 4,
    }
}

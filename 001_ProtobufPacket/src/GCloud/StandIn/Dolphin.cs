// Stand-in for the GCloud Dolphin update SDK: no update server; a started check reports the data's current version as the newest.
namespace GCloud.Dolphin
{
    /// <summary>
    /// Source of the reported version: the program version for program-only checks, the source
    /// version otherwise.
    /// </summary>
    public interface DolphinDateInterface
    {
        string GetCurrentSourceVersion();
        string GetCurrentProgramVersion();
    }

    public interface DolphinMgrInterface
    {
        void InitUpdateMgr(UpdateInitInfo initInfo, bool bFirstExtract, StringInitType stringType);
        void StartUpdateService();
        void DriveUpdateService();
        void StopUpdateService();
        void Continue();
        uint GetCurrentDownSpeed();
    }

    /// <summary>
    /// CreateDolphinMgr returns a manager that downloads nothing and only answers a started check
    /// with the current version.
    /// </summary>
    public class DolphinFactory
    {
        public DolphinMgrInterface CreateDolphinMgr(DolphinCallBackInterface callBack, DolphinDateInterface data)
        {
            return new DolphinMgr(callBack, data);
        }

        class DolphinMgr : DolphinMgrInterface
        {
            private DolphinCallBackInterface m_CallBack;
            private DolphinDateInterface m_Data;
            private UpdateInitInfo m_InitInfo;
            /// <summary>
            /// m_Started and m_Noticed make the answer come once per StartUpdateService: the start
            /// clears m_Noticed and the first drive sets it.
            /// </summary>
            private bool m_Started;
            private bool m_Noticed;

            public DolphinMgr(DolphinCallBackInterface callBack, DolphinDateInterface data)
            {
                m_CallBack = callBack;
                m_Data = data;
            }

            public void InitUpdateMgr(UpdateInitInfo initInfo, bool bFirstExtract, StringInitType stringType)
            {
                m_InitInfo = initInfo;
            }

            public void StartUpdateService()
            {
                m_Started = true;
                m_Noticed = false;
            }

            // The check answers on the first drive after the start, as the SDK answers from its pump.
            public void DriveUpdateService()
            {
                // Nothing is reported before a start, after the first answer, or without a
                // callback; a stop before the next drive means no answer.
                if (!m_Started || m_Noticed || m_CallBack == null)
                {
                    return;
                }
                m_Noticed = true;
                // Only UpdateInitType_OnlyProgram gives a program check; with no init info the
                // check is a source check.
                bool bProgram = m_InitInfo != null && m_InitInfo.updateInitType == UpdateInitType.UpdateInitType_OnlyProgram;
                NewVersionInfo info = new NewVersionInfo();
                info.updateType = bProgram ? UpdateType.UpdateType_Program : UpdateType.UpdateType_Source;
                info.versionStr = m_Data == null ? string.Empty : (bProgram ? m_Data.GetCurrentProgramVersion() : m_Data.GetCurrentSourceVersion());
                // Reported as newest, so the callback gets no newer version to fetch.
                info.isCurrentNewest = true;
                m_CallBack.OnNoticeNewVersionInfo(info);
            }

            public void StopUpdateService()
            {
                m_Started = false;
            }

            public void Continue()
            {
            }

            public uint GetCurrentDownSpeed()
            {
                // No download runs, so the speed is always 0.
                return 0;
            }
        }
    }
}

using System;
using System.IO;
using UnityEngine;

namespace Games
{
    /// <summary>
    /// The game's logging. Every line goes to the engine's console; a line passed with bForce is
    /// written even when the debug lines are switched off. After RegisterCallBack, an exception that
    /// nothing catches is also appended, with its stack, to a file under the persistent data path.
    /// </summary>
    public class LogModule
    {
        public static bool m_bEnableDebugLog = true;
        private static string m_LogFilePath = null;

        public static void DebugLog(object log, bool bForce = false)
        {
            if (!m_bEnableDebugLog && !bForce)
            {
                return;
            }
            Debug.Log(log);
        }

        public static void DebugLogFormat(string format, params object[] args)
        {
            DebugLog(FormatLog(format, args));
        }

        public static void WarningLog(object log, bool bForce = false)
        {
            Debug.LogWarning(log);
        }

        public static void ErrorLog(object log, bool bForce = false)
        {
            Debug.LogError(log);
        }

        public static void ErrorLogFormat(string format, params object[] args)
        {
            ErrorLog(FormatLog(format, args));
        }

        // from now on an exception that nothing catches is written, with its stack, to the log
        // file under the persistent data path
        public static void RegisterCallBack()
        {
            m_LogFilePath = Application.persistentDataPath + "/log.txt";
            AppDomain.CurrentDomain.UnhandledException -= OnUnhandledException;
            AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;
        }

        private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                File.AppendAllText(m_LogFilePath, string.Format("[{0}] {1}\n", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), e.ExceptionObject));
            }
            catch (Exception)
            {
                // the log file is a help only: a full disk must not hide the exception itself
            }
        }

        private static string FormatLog(string format, object[] args)
        {
            if (args == null || args.Length == 0)
            {
                return format;
            }
            return string.Format(format, args);
        }
    }
}

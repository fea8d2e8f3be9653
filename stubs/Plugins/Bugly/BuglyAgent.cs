// Stand-in for the Bugly crash-report SDK: plain, as a device without the service: settings are kept and no report is sent.
public enum LogSeverity
{
    Log = 0,
    LogDebug = 1,
    LogInfo = 2,
    LogWarning = 3,
    LogAssert = 4,
    LogError = 5,
    LogException = 6,
}

public static class BuglyAgent
{
    private static bool s_debugMode;
    private static LogSeverity s_autoReportLevel = LogSeverity.LogException;

    public static void ConfigCrashReporter(int type, int logLevel)
    {
    }

    public static void ConfigDebugMode(bool enable)
    {
        s_debugMode = enable;
    }

    public static void ConfigAutoReportLogLevel(LogSeverity level)
    {
        s_autoReportLevel = level;
    }

    public static void EnableExceptionHandler()
    {
    }
}

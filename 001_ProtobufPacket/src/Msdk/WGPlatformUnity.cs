/*
 * Performs one-time startup. It logs the MSDK Unity version to both the local log and Bugly,
 * initializes MessageCenter, sets permissions, configures BuglyAgent crash reporting, and then
 * enables its exception handler once that configuration is in place.
 */
using System;
using LitJson;
using UnityEngine;
using UnityEngine.UI;
using Object = System.Object;


namespace Msdk
{
    public class  WGPlatformUnity
    {
    	
        public WGPlatformUnity() {}

        public void Init()
        {

            string logStr = "MSDK Unity Version : " + WGPlatform.Version;
            MsdkUtil.Log(logStr);

            WGPlatform.Instance.WGBuglyLog(eBuglyLogLevel.eBuglyLogLevel_D, logStr);

            MessageCenter.Instance.Init();

            WGPlatform.Instance.WGSetPermission(16777215); 

            BuglyAgent.ConfigCrashReporter(2, 4);
            BuglyAgent.ConfigDebugMode(false);
            BuglyAgent.ConfigAutoReportLogLevel(LogSeverity.LogException);
            BuglyAgent.EnableExceptionHandler();

        }

    }

}

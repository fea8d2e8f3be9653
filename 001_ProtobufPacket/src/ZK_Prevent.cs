/*
 * Reacts to server play-restriction orders. Remind shows a message, and ForceVertify opens a
 * full-screen web view. Ban and ProtectGrow also start two timers: one forces logout after a
 * timeout, and one re-shows the prompt. Remind, Ban and ForceVertify report the trace id to the
 * platform. OnClickOK cancels both timers, logs out and returns to the login scene; the timer ids
 * are static, holding one pair at a time.
 */
using UnityEngine;

public class ZK_Prevent
{
    private static uint m_timeAgainId;
    private static uint m_timeOutId = 0;

    /// <summary>
    /// 实时拦截
    /// </summary>
    public static void Remind(string title, string content, string traceId)
    {
        AdaptionMessageBoxController.OpenOK(content, title);
        Msdk.WGPlatform.Instance.WGReportPrajna(traceId);
    }

    /// <summary>
    /// 强拦截
    /// </summary>
    public static void Ban(string title, string content, string traceId)
    {
        TimedOut();
        TimeAgain(content);
        AdaptionMessageBoxController.OpenOK(content, title, OnClickOK);
        Msdk.WGPlatform.Instance.WGReportPrajna(traceId);
    }

    /// <summary>
    /// 全屏网页验证
    /// </summary>
    public static void ForceVertify(string jsonStr, string traceId)
    {
        Msdk.WGPlatform.Instance.WGOpenFullScreenWebViewWithJson(jsonStr);
        Msdk.WGPlatform.Instance.WGReportPrajna(traceId);
    }

    /// <summary>
    /// 防生长拦截
    /// </summary>
    public static void ProtectGrow(string message)
    {
        TimedOut();
        TimeAgain(message);
        AdaptionMessageBoxController.OpenOK(message, string.Empty, OnClickOK);
    }

    /// <summary>
    /// 超时弹出
    /// </summary>
    private static void TimedOut()
    {
        // The dictionary value is in seconds and is multiplied by 1000 for the timer; a parse
        // failure is logged.
        uint timeOut = 180;
        string OutTime = StrDictionary.GetDicByID(10770);
        if (!uint.TryParse(OutTime, out timeOut))
            LogModule.DebugLog("TimedOut parse failed", true);
        m_timeOutId = GameTimer.AddTimer(timeOut * 1000, 0, OnClickOK);
    }

    /// <summary>
    /// 二次弹出
    /// </summary>
    private static void TimeAgain(string content)
    {
        uint timeAgain = 20;
        string AginTime = StrDictionary.GetDicByID(10769);
        if (!uint.TryParse(AginTime, out timeAgain))
            LogModule.DebugLog("TimedOut parse failed", true);
        // The lambda reopens the prompt only when no message box is currently shown, so prompts do
        // not stack.
        m_timeAgainId = GameTimer.AddTimer(timeAgain * 1000, (int)timeAgain * 1000, () =>
        {
            if (AdaptionMessageBoxController.Instance != null)
                return;
            AdaptionMessageBoxController.OpenOK(content, string.Empty, OnClickOK);
        });
    }

    /// <summary>
    /// Serves as both the OK handler and the timeout handler, so the player is logged out either by
    /// pressing OK or by waiting.
    /// </summary>
    private static void OnClickOK()
    {
        GameTimer.DelTimer(m_timeOutId);
        GameTimer.DelTimer(m_timeAgainId);

        if (Msdk.WGPlatform.Instance != null)
            Msdk.WGPlatform.Instance.WGLogout();
        MsdkController.RebackLoginScene(true);
    }
}

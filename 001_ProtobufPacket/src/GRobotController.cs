/*
 * Opens the robot customer-service view and connects its voice and text callbacks to the game.
 * OpenGRobotGlobal builds a JSON login payload from the platform login data, passes it to
 * GRobotEngine.Show, registers three static callbacks and marks the robot as open in GRobotState.
 * Those callbacks start, stop or cancel voice recording through MsdkController and show returned
 * text as a center notice. OnSpeechToText passes recognized speech back to the engine.
 */
#region 顶部的引用
using UnityEngine;
using GCloud.GRobot;
using AOT;
using LitJson;
using Games;
using Msdk;

#endregion

/// <summary>
/// GRobot Mono
/// </summary>
public class GRobotController : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it is null whenever no controller exists.
    /// </summary>
    public static GRobotController _instance = null;
    private static GRobotEngine.GRobotURLCallback includeURLcallback;
    private static GRobotEngine.GRobotStartRecord includeStartRecordCallback;
    private static GRobotEngine.GRobotStopRecord includeStopRecordCallback;
    private static MessageBoxController.OnOKClick OpenSettingCallBack;

    /// <summary>
    /// Serialized by LitJson's JsonMapper into the string handed to Show; field names become the
    /// JSON keys, so renaming a field changes the payload.
    /// </summary>
    public class GRobotJosn
    {
        public string accessToken;
        public string sig;
        public int enc;
        public string timeStamp;
        public int loginType;
        public string openId;
        public string appId;
        public int platId;
        public int areaId;
        public string partitionId;
        public string roleId;
        public string gameCode;
        public string gameId;
        public string headerUrlStr;
        public int shareVoice;
        public string question;
    }

    private void Awake()
    {
        _instance = this;
    }


    private void OnDestroy()
    {
        _instance = null;
    }

    public void OnOpenGRobotClick()
    {
        OpenGRobotGlobal();
    }

    /// <summary>
    /// 打开GRobot G客服
    /// </summary>
    public static void OpenGRobotGlobal()
    {
        string json = GetJsonStr();
        LogModule.DebugLog(json);

		// With no login data GetJsonStr returns empty, and nothing is shown, registered or
		// flagged.
		if(string.IsNullOrEmpty(json))
		{
			return;
		}

        GRobotEngine.Show(json);

        GRobotEngine.SetURLCallback(OnURLCallback);//URL回调方法
        GRobotEngine.SetStartRecordCallback(OnStartRecordCallback);//开始录音回调方法
        GRobotEngine.SetStopRecordCallback(OnStopRecordCallback);//结束录音回调方法

        // Cleared again by GRobotState when its component is disabled or destroyed.
        GRobotState.isGRobotOpen = true;

        //如果没有开启实时语音，需要申请语音鉴权
        if(!UIGVoice.IsRealTimeVoice)
        {
            // Applies for a voice auth key only when real-time voice is off.
            MsdkController.GVoiceApplyAuthKey();
        }
    }

    private static string GetJsonStr()
    {
        //取登录token
        LoginRet data = PlatformHelper.RetData;
        // Both the platform login result and the logged-in user are required; if either is missing
        // the payload is empty.
        if(data == null || LoginData.user == null)
        {
            return string.Empty;
        }

        //GBots接入点标识
        string busiId = StrDictionary.GetDicByID(11077);

        string timeStamp = GameManager.ServerAnsiTime.ToString();
        string key = MsdkController.MsdkKey;
        // The sig is the MD5 of the key followed by the same timeStamp string placed in the
        // payload, so sig and timeStamp come from one ServerAnsiTime read.
        string sig = Games.Utils.GetStringMD5(key + timeStamp);

        GRobotJosn json = new GRobotJosn();

        json.accessToken = data.GetAccessToken();

        json.sig = sig.ToLower();

        json.timeStamp = timeStamp;
        json.enc = 2;

        json.openId = data.open_id;
        // Platform 1 uses the WX app id with loginType 1 and platform 2 the QQ app id with
        // loginType 0; any other platform leaves appId null and loginType at its default 0.
        if(data.platform == 1)
        {
            json.appId = MsdkController.WXappid;
            json.loginType = 1;
        }
        else if(data.platform == 2)
        {
            json.appId = MsdkController.QQappid;
            json.loginType = 0;
        }

        json.platId = GameManager.SystemPlatId;
        // The last server id is sent twice, as the int areaId and as its string form in
        // partitionId.
        json.areaId = PlayerPreferenceData.LastServer;
        json.partitionId = PlayerPreferenceData.LastServer.ToString();
        json.roleId = Games.Utils.GuidHex(LoginData.user.guid);
        json.gameCode = StrDictionary.GetDicByID(11076);
        json.gameId = "1292";

        json.headerUrlStr = GameManager.PlayerDataPool.m_MsdkData.GetMyPictureUrl(MsdkData.MyPictureScale.Large);

        json.shareVoice = 1;

        //机器人的提问
        if(!string.IsNullOrEmpty(busiId))
        {
            // When the dictionary entry is empty, question stays null.
            json.question = busiId;
        }

        return JsonMapper.ToJson(json);
    }

    public void OnCloseGRobotClick()
    {
        UIManager.CloseUI(UIInfo.GRobot);
    }

    /// <summary>
    /// 机器人响应后的文字回到，可用于展示
    /// </summary>
    /// <param name="text"></param>
    [MonoPInvokeCallback(typeof(GRobotEngine.GRobotURLCallback))]
    static void OnURLCallback(string text)
    {
        // MonoPInvokeCallback on these static handlers lets native code call them under AOT
        // compilation through the delegates registered in OpenGRobotGlobal.
        LogModule.DebugLog("【OnURLCallback】：" + text);

        Utils.CenterNotice(text);
    }

    /// <summary>
    /// 通知客户端开始录音的回调
    /// </summary>
    [MonoPInvokeCallback(typeof(GRobotEngine.GRobotStartRecord))]
    public static void OnStartRecordCallback()
    {
        LogModule.DebugLog("【OnStartRecordCallback】");

        // Without record permission, recording does not start; the dialog's OK action opens the
        // system settings page instead.
        if(!PlatformHelper.IsAccessPermissionByType(PlatformHelper.PermissionType.RECORD_AUDIO))
        {
            MessageBoxController.OpenOKCancel(11081, -1, delegate
            {
                PlatformHelper.JumpToSettingsPage();
            });
            return;
        }

        MsdkController.GVoiceStartRecord();
    }

    /// <summary>
    /// 录音结束的回调
    /// </summary>
    /// <param name="code">0为正常完成 1为中断</param>
    [MonoPInvokeCallback(typeof(GRobotEngine.GRobotStopRecord))]
    public static void OnStopRecordCallback(int code)
    {
        LogModule.DebugLog("【OnStopRecordCallback】code:" + code);
        // Code 0 stops recording, 1 cancels it, and any other code is only logged.
        if(code == 0)
        {
            MsdkController.GVoiceStopRecord();
        }
        //点击中断结束录音
        else if(code == 1)
        {
            MsdkController.GVoiceCancelRecord();
        }
    }

    /// <summary>
    /// GVoice语音转文字回调
    /// </summary>
    /// <param name="text"></param>
    /// <param name="errorCode"></param>
    public static void OnSpeechToText(string text, int errorCode)
    {
        LogModule.DebugLog("【OnSpeechToText】text:" + text + " errcode:" + errorCode);
        // Passes GVoice's recognized text and error code unchanged to the engine.
        GRobotEngine.OnSpeechToText(text, errorCode);
    }
}

/*
 * Static facade that routes game requests to native platform code, mostly through AndroidHelper.
 * There are two channels: platformHelper(key, argument) returns a reply string that callers parse,
 * and doSdk(command, argument) sends a command and returns nothing. For replies, only "1" counts
 * as true, and numbers go through int.Parse or float.Parse. Most features come as a pair: a
 * private underscore method makes the native call, and a public method adds permission checks,
 * argument packing or caching before delegating to it. The state that methods here read and write
 * across calls is the two cached flag pairs and the cached login result behind RetData. Payment
 * entry points depend on call order: RetData must hold the login before InitMidasOnCreate can
 * build its JSON parameters and report success, and each purchase path calls InitMidasOnCreate
 * first.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Games;
using Games.GlobeDefine;
using Games.UI;

using Msdk;
using System.IO;

using global::Common;
using LitJson;

public partial class PlatformHelper
{

    /// <summary>
    /// Each m_IsCalled_ flag marks whether its paired value has already been fetched from the
    /// native layer. Once it is true, the value field is returned without asking again for the rest
    /// of the process, so a native change after the first call is not seen.
    /// </summary>
    private static bool m_IsCalled_IsEnableDebugMode = false;
    private static bool m_IsEnableDebugMode = false;
    private static bool m_IsCalled_IsOpenMsdk = false;
    /// <summary>
    /// IsMsdk overwrites this with the native answer on its first call before returning anything,
    /// so IsMsdk never returns this starting value.
    /// </summary>
    private static bool m_IsOpenMsdk = true;//先设为ture；

    /// <summary>
    /// Login result shared by the payment code. GetTipUrlType and GetMidasCommonParams read it
    /// through RetData, and both treat null as no login: Error or no parameters.
    /// </summary>
    static Msdk.LoginRet msdkCachedLoginRetData;

    public PlatformHelper()
    {
    }

    #region 预研索引 - 基础 - DeviceInfo 01.01_游戏版本号
    static Int32 _getGameVersion()
    {
        // int.Parse throws FormatException when the native reply is empty or not a whole number,
        // and OverflowException outside the Int32 range. No fallback value is used here or in the
        // other parsed getters below.
        return int.Parse(AndroidHelper.platformHelper("getGameVersion", String.Empty));
    }
    public static Int32 GetGameVersion()
    {
        return _getGameVersion();
    }
    #endregion

    #region 预研索引 - 基础 - DeviceInfo 01.02_程序版本号
    static Int32 _getProgramVersion()
    {
        return int.Parse(AndroidHelper.platformHelper("getProgramVersion", String.Empty));
    }
    public static Int32 GetProgramVersion()
    {
        return _getProgramVersion();
    }
    #endregion

    #region 预研索引 - 基础 - DeviceInfo 01.03_打包版本号
    static Int32 _getBuildVersion()
    {
        return int.Parse(AndroidHelper.platformHelper("getBuildVersion", String.Empty));
    }
    public static Int32 GetBuildVersion()
    {
        return _getBuildVersion();
    }
    #endregion
    //-----------------------------------------------------------------
    #region 预研索引 - 基础 - DeviceInfo 01.04_获取渠道ID
    static String _getChannelName()
    {
        return AndroidHelper.platformHelper("getChannelName", String.Empty);
    }
    public static String GetChannelName()
    {
        return " ";
    }
    #endregion
    //----------
    #region 预研索引 - 基础 - DeviceInfo 01.20_是否开发测式 DebugModel

    static bool _isEnableDebugMode()
    {
        // Native boolean replies are text: only the exact string "1" gives true, while "0", "true"
        // or an empty reply give false. The other Equals("1") checks in this class follow the same
        // rule.
        return AndroidHelper.platformHelper("isEnableDebugMode", String.Empty).Equals("1") ? true : false;
    }

    /// <summary>
    /// Asks the native side once and then caches. For example, if the first call gets "1", later
    /// calls return true without a native call, even if the setting changes.
    /// </summary>
    public static bool IsEnableDebugMode()
    {
        if (m_IsCalled_IsEnableDebugMode)
        {
            return m_IsEnableDebugMode;
        }

        m_IsEnableDebugMode = _isEnableDebugMode();
        m_IsCalled_IsEnableDebugMode = true;
        return m_IsEnableDebugMode;
    }

    static bool _isMsdk()
    {
        return AndroidHelper.platformHelper("IsMsdk", String.Empty).Equals("1") ? true : false;
    }

    /// <summary>
    /// Same once-only pattern as IsEnableDebugMode, using the m_IsCalled_IsOpenMsdk flag.
    /// </summary>
    public static bool IsMsdk()
    {
        if (m_IsCalled_IsOpenMsdk)
        {
            return m_IsOpenMsdk;
        }

        m_IsOpenMsdk = _isMsdk();
        m_IsCalled_IsOpenMsdk = true;
        return m_IsOpenMsdk;
    }

    #endregion
    //-----------------------------------------------------------------
    #region 预研索引 - 基础 - DeviceInfo 01.13_获取设备UDID
    static String _getDeviceUDID()
    {
        return AndroidHelper.platformHelper("getDeviceUDID", String.Empty);
    }
    public static String GetDeviceUDID()
    {
        return _getDeviceUDID();
    }
    #endregion

    #region 预研索引 - 基础 - 命令行索引 02_动态更新
    static bool _isEnableUpdate()
    {
        return AndroidHelper.platformHelper("isEnableUpdate", String.Empty).Equals("1") ? true : false;
    }
    /// <summary>
    /// Unlike the debug and MSDK checks this one is not cached, so each call makes a fresh native
    /// request.
    /// </summary>
    public static bool IsEnableUpdate()
    {
        return _isEnableUpdate();
    }
    #endregion

    #region 预研索引 - 基础 - 命令行索引 02.04_包下载地址
    static String _getAppUpdatePath()
    {
        return AndroidHelper.platformHelper("getAppUpdatePath", String.Empty);
    }
    public static string GetAppUpdatePath()
    {
        return string.Empty;
    }
    #endregion

    #region 预研索引 - 基础 - 命令行索引 05.10_区服列表路径
    static String _getServerListPath()
    {
        return AndroidHelper.platformHelper("getServerListPath", String.Empty);
    }
    public static string GetServerListPath()
    {
        return _getServerListPath();
    }
    #endregion

    #region 预研索引 - 基础 - 命令行索引 05.11_资源
    static String _getResFolderPath()
    {
        return AndroidHelper.platformHelper("getResFolderPath", String.Empty);
    }
    public static string GetResFolderPath()
    {
        // Builds the folder name from the native base path plus both version numbers, each
        // preceded by an underscore. For example, base "res", game version 3 and program version
        // 12 give "res_3_12". Either version lookup throws if its native reply does not parse.
        return _getResFolderPath() + "_" + GetGameVersion().ToString() + "_" + GetProgramVersion().ToString();
    }
    #endregion

    #region 预研索引 - 基础 - 命令行索引 05.12_Log是否输出到屏幕
    public static bool IsLogToScreen()
    {
        return true;
    }
    #endregion

    #region 预研索引 - 基础 - 命令行索引 07_游戏Client开始
    static void _gameStart()
    {
    }
    public static void GameStart()
    {
        _gameStart();
    }
    #endregion

    #region 预研索引 - 基础 - 命令行索引 13_取得当前的网络状态
    static Int32 _getNetworkState()
    {
        return int.Parse(AndroidHelper.platformHelper("getNetworkState", String.Empty));
    }
    public static NetworkState GetNetworkState()
    {
        // The native code is read and parsed first on every platform, so a non-numeric reply
        // throws even in the branch for other runtimes, which ignores it.
        Int32 nState = _getNetworkState();

        // The Wi-Fi code differs by platform: iOS reports 5 while Android reports 4. Codes 0 to 3
        // mean closed, 2G, 3G and 4G on both. For example, 4 on iOS falls through to UNKNOWN,
        // while 4 on Android is S_WIFI.
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            if (nState == 0)
            {
                return NetworkState.S_CLOSE;
            }
            else if (nState == 1)
            {
                return NetworkState.S_2G;
            }
            else if (nState == 2)
            {
                return NetworkState.S_3G;
            }
            else if (nState == 3)
            {
                return NetworkState.S_4G;
            }
            else if (nState == 5)
            {
                return NetworkState.S_WIFI;
            }
            else
            {
                return NetworkState.UNKNOWN;
            }
        }
        else if (Application.platform == RuntimePlatform.Android)
        {
            if (nState == 0)
            {
                return NetworkState.S_CLOSE;
            }
            else if (nState == 1)
            {
                return NetworkState.S_2G;
            }
            else if (nState == 2)
            {
                return NetworkState.S_3G;
            }
            else if (nState == 3)
            {
                return NetworkState.S_4G;
            }
            else if (nState == 4)
            {
                return NetworkState.S_WIFI;
            }
            else
            {
                return NetworkState.UNKNOWN;
            }
        }
        else
        {
            // Any other runtime, such as the editor or a desktop player, is reported as Wi-Fi
            // regardless of nState.
            return NetworkState.S_WIFI;
        }

    }
    #endregion

    #region 预研索引 - 基础 - 命令行索引 18_获取当前的电量
    static float _getBattaryLevel()
    {
        // float.Parse reads the text with the current culture's number format, so the native reply
        // must match it; a reply that fails to parse throws.
        return float.Parse(AndroidHelper.platformHelper("getBattaryLevel", String.Empty));
    }
    public static float GetBattaryLevel()
    {
        return _getBattaryLevel();
    }
    #endregion

    #region 预研索引 - 基础 - 命令行索引 40.10 - 图片选取
    static void _pickImage(String name)
    {
        // Without camera permission the picker is not opened. Instead an OK/Cancel box with text
        // id 11079 is shown, and choosing OK calls JumpToSettingsPage so the user can grant it
        // there.
        if (!IsAccessPermissionByType(PermissionType.CAMERA))
        {
            MessageBoxController.OpenOKCancel(11079, -1, () => { JumpToSettingsPage(); }, null, -1, -1, -1, -1);
            return;
        }
        AndroidHelper.doSdk("pickImage", name);
    }
    public static void PickImage(String name)
    {
        // The event is recorded before the permission check in _pickImage, so it is logged even
        // when the picker is then blocked.
        RecordEvent("选取相册图片");

        _pickImage(name);
    }
    #endregion

    #region 预研索引 - 基础 - 命令行索引 40.10.Add - 获取系统最近的照片
    static void _getRecentlyPhoto()
    {
        AndroidHelper.doSdk("GetRecentlyPhoto", String.Empty);
    }
    public static void GetRecentlyPhoto()
    {
        _getRecentlyPhoto();
    }

    //在 _getRecentlyPhoto 完成以后，调用这里
    public static void OnRecentlyPhoto()
    {
        if (CustomPhotoController.RecentlyPhotoList == null)
        {
            CustomPhotoController.RecentlyPhotoList = new List<String>();
        }
        CustomPhotoController.RecentlyPhotoList.Clear();
        for (int i = 0; i < 9; i++)
        {
            String path = UnityEngine.Application.dataPath + "/TestPhoto/" + i + "@.jpg";
            CustomPhotoController.RecentlyPhotoList.Add(path);
            if (CustomPhotoController._instance != null)
            {
                //输出最近使用的图片集
                CustomPhotoController._instance.UpdateUI(path);
            }
        }
    }
    #endregion

    #region 预研索引 - 基础 - 命令行索引 40.10.Add - 压缩图片，然后文件名传递给Unity进行读取
    static void _compressPicAndSendToUnity(String pathInfo)
    {
        AndroidHelper.doSdk("CompressPicAndSendToUnity", pathInfo);
    }
    public static void CompressPicAndSendToUnity(String pathInfo)
    {
        _compressPicAndSendToUnity(pathInfo);
    }
    #endregion

    #region 预研索引 - 基础 - 命令行索引 40.10.Add - 调用系统相册进行图片修改
    static void _openCustomAlbum()
    {
        AndroidHelper.doSdk("OpenCustomAlbum", String.Empty);
    }
    public static void OpenCustomAlbum()
    {
        _openCustomAlbum();
    }
    #endregion

    #region 预研索引 - 基础 - 命令行索引 40.10 - 拍照
    static void _openCustomCamera()
    {
        // Same camera-permission gate as _pickImage: a denied permission shows box 11079 and
        // returns without opening the camera.
        if (!IsAccessPermissionByType(PermissionType.CAMERA))
        {
            MessageBoxController.OpenOKCancel(11079, -1, () => { JumpToSettingsPage(); }, null, -1, -1, -1, -1);
            return;
        }
        AndroidHelper.doSdk("OpenCustomCamera", String.Empty);
    }
    public static void OpenCustomCamera()
    {
        _openCustomCamera();
    }
    #endregion
    //------------------
    #region 预研索引 - 基础 - 命令行索引 40.20 - 录制视频 - Android
    static void _beginScreenRecord()
    {

    }
    public static void BeginScreenRecord()
    {
        _beginScreenRecord();
    }
    #endregion

    #region 预研索引 - 基础 - 命令行索引 40.20 - 停止录制视频 - Android
    static void _stopScreenRecord()
    {

    }
    public static void StopScreenRecord()
    {
        _stopScreenRecord();
    }
    #endregion

    #region SDK 搜狗语音 - 开始录音
    static void _sgStartRecording()
    {
        // The speech functions call dedicated AndroidHelper methods rather than the string-keyed
        // doSdk or platformHelper channels, so their arguments and results keep their own types.
        AndroidHelper._sgStartRecording();
    }
    public static void SougouSpeechStartRecording()
    {
        _sgStartRecording();
    }
    #endregion

    #region SDK 搜狗语音 - 结束录音
    static void _sgStopRecording()
    {
        AndroidHelper._sgStopRecording();
    }
    public static void SougouSpeechStopRecording()
    {
        _sgStopRecording();
    }
    #endregion

    #region SDK 搜狗语音 - 取消录音
    static void _sgCancelRecording()
    {
        AndroidHelper._sgCancleRecording();
    }
    public static void SougouSpeechCancelRecording()
    {
        _sgCancelRecording();
    }
    #endregion

    #region SDK 搜狗语音 - 回放录音
    static void _sgPlayAudioBuffer(byte[] buffer, int length)
    {
        AndroidHelper._sgPlayAudioBuffer(buffer);
    }
    public static void SougouSpeechPlayAudioBuffer(byte[] buffer)
    {
        // buffer.Length is read here, so a null buffer throws NullReferenceException before any
        // native call.
        _sgPlayAudioBuffer(buffer, buffer.Length);
    }
    #endregion

    #region SDK 搜狗语音 - 获取录音长度
    static int _sgGetAudioBufferLength()
    {
        return AndroidHelper._sgGetAudioBufferLength();
    }

    public static int SougouSpeechGetAudioBufferLength()
    {
        return _sgGetAudioBufferLength();
    }
    #endregion

    #region SDK 搜狗语音 - 获取录音
    public static byte[] SougouSpeechGetAudioBuffer()
    {
        // Unlike its neighbours this has no private underscore step and calls AndroidHelper
        // directly.
        return AndroidHelper._sgGetAudioBuffer();
    }
    #endregion

    #region SDK 搜狗语音 - 获取录音时间长度
    static double _sgGetSpeexDuration(int length)
    {
        return AndroidHelper._sgGetSpeexDuration(length);
    }
    public static double SougouSpeechGetSpeexDuration(int length)
    {
        return _sgGetSpeexDuration(length);
    }
    #endregion

    #region 第三方分享到朋友圈
    static void _ShareMoments(String path, String info)
    {
        // The path and text are packed into one argument joined by '#'; for example, "a.png" and
        // "hi" become "a.png#hi". ShareWeiChat, ShareWeiBo and ShareQQZone use the same format
        // with their own command names.
        AndroidHelper.doSdk("ShareMoments", path + "#" + info);
    }
    public static void ShareMoments(String path, String info)
    {
        _ShareMoments(path, info);
    }
    #endregion

    #region 第三方分享到微信
    static void _ShareWeiChat(String path, String info)
    {
        AndroidHelper.doSdk("ShareWeiChat", path + "#" + info);
    }
    public static void ShareWeiChat(String path, String info)
    {
        _ShareWeiChat(path, info);
    }
    #endregion

    #region 第三方分享到微博
    static void _ShareWeiBo(String path, String info)
    {
        AndroidHelper.doSdk("ShareWeiBo", path + "#" + info);
    }
    public static void ShareWeiBo(String path, String info)
    {
        _ShareWeiBo(path, info);
    }
    #endregion

    #region 第三方分享到QQ空间
    static void _ShareQQZone(String path, String info)
    {
        AndroidHelper.doSdk("ShareQQZone", path + "#" + info);
    }
    public static void ShareQQZone(String path, String info)
    {
        _ShareQQZone(path, info);
    }
    #endregion

    #region 预研索引 - 基础 - 命令行索引 50_设备运行信息-数数SDK - RecordEvent
    static void _recordEvent(String strEvent)
    {
        AndroidHelper.doSdk("RecordEvent", strEvent);
    }
    public static void RecordEvent(String strEventName)
    {
        // The doubled braces are escapes in string.Format, so an event named abc is sent as the
        // text {name:"abc"}.
        string eventJson = string.Format("{{name:\"{0}\"}}", strEventName);
        _recordEvent(eventJson);
    }
    public static void RecordEvent(JsonData strEventJson)
    {
        // This overload sends the caller's JsonData serialized by LitJson's ToJson, so any fields
        // can be passed, unlike the name-only overload above.
        _recordEvent(strEventJson.ToJson());
    }
    #endregion

    #region GetCDNUrlList
    static String _getCDNUrlList()
    {
        return AndroidHelper.platformHelper("getCDNUrlList", String.Empty);
    }
    public static String GetCDNUrlList()
    {
        return _getCDNUrlList();
    }
    #endregion

    #region GetCDNIP
    static String _getCDNIP()
    {
        return AndroidHelper.platformHelper("getCDNIP", String.Empty);
    }
    public static String GetCDNIP()
    {
        return _getCDNIP();
    }
    #endregion

    #region 预研索引 - 基础 - 命令行索引 60.40_用户信息 - 数数SDK - 尾号绑定
    static String _cellphoneTail()
    {
        return AndroidHelper.platformHelper("cellphoneTail", String.Empty);
    }
    public static string CellphoneTail()
    {
        return _cellphoneTail();
    }

    #endregion

    #region 预研索引 - 基础 - 自定义索引 - 绑定手机
    static string _bindCellphoneIfNeed()
    {
        return AndroidHelper.platformHelper("bindCellphoneIfNeed", String.Empty);
    }
    public static string BindCellphoneIfNeed()
    {
        return _bindCellphoneIfNeed();
    }
    #endregion

    #region 预研索引 - 基础 - 自定义索引 - 绑定手机
    static void _verifyCellphone()
    {
        // The reply from platformHelper is discarded; only the native side effect matters. The
        // same holds for the brightness setters, the notification settings call and the account
        // login and logout calls below.
        AndroidHelper.platformHelper("VerifyCellphone", String.Empty);
    }
    public static void VerifyCellphone()
    {
        _verifyCellphone();
    }
    #endregion

    #region 预研索引 - 基础 - 自定义索引 - 获取系统亮度
    static float _getBrightness()
    {
        return float.Parse(AndroidHelper.platformHelper("getBrightness", String.Empty));
    }
    public static float GetBrightness()
    {
        return _getBrightness();
    }
    #endregion

    #region 预研索引 - 基础 - 自定义索引 - 设置游戏亮度
    static void _setBrightness(float fBrightness)
    {
        // Sends the level as text through platformHelper and ignores the reply.
        // FollowSysBrightness uses the same channel under a different key with a fixed argument
        // instead of a level.
        AndroidHelper.platformHelper("setBrightness", fBrightness.ToString());
    }
    static void _followSysBrightness()
    {
        AndroidHelper.platformHelper("followSysBrightness", "-1.0");
    }
    public static void SetBrightness(float fBrightness)
    {
        _setBrightness(fBrightness);
    }
    public static void FollowSysBrightness()
    {
        _followSysBrightness();
    }
    #endregion

    #region 预研索引 - 基础 - DeviceInfo 01.12_公告内容
    static String _getNoticePath()
    {
        return AndroidHelper.platformHelper("getNoticePath", String.Empty);
    }
    public static String GetNoticePath()
    {
        return string.Empty;
    }

    #endregion

    #region section 编辑-上传 截图
    static void _UploadUTPic(string APPID, string filePath, string BUCKET, string FILEDID, string PHOTO_SIGN)
    {
        // The identifiers and signature are forwarded unchanged to AndroidHelper; nothing is built
        // or checked here.
        AndroidHelper._UploadUTPic(APPID, filePath, BUCKET, FILEDID, PHOTO_SIGN);
    }
    public static void UploadUTPic(string APPID, string filePath, string BUCKET, string FILEDID, string PHOTO_SIGN)
    {
        _UploadUTPic(APPID, filePath, BUCKET, FILEDID, PHOTO_SIGN);
    }
    #endregion

    #region section 编辑-删除 截图
    static void _DelUTPic(string APPID, string BUCKET, string FILEDID, string PHOTO_SINGLE_SIGN)
    {
        AndroidHelper._DelUTPic(APPID, BUCKET, FILEDID, PHOTO_SINGLE_SIGN);
    }
    public static void DelUTPic(string APPID, string BUCKET, string FILEDID, string PHOTO_SINGLE_SIGN)
    {
        _DelUTPic(APPID, BUCKET, FILEDID, PHOTO_SINGLE_SIGN);
    }
    #endregion

    #region 预研索引 - 基础 - 命令行索引 05.13_维护公告路径
    static String _getServerStopTipPath()
    {
        return AndroidHelper.platformHelper("getServerStopTipPath", String.Empty);
    }
    public static String GetServerStopTipPath()
    {
        return _getServerStopTipPath();
    }
    #endregion

    #region  预研索引 - 基础 - UserData - DeviceInfo 01.11_DeviceToken
    static String _getDeviceToken()
    {
        return AndroidHelper.platformHelper("getDeviceUDID", String.Empty);
    }
    public static String GetDeviceToken()
    {
        return _getDeviceToken();
    }
    #endregion

    #region section 反馈--调查问卷入口url
    static void _OpenSurvey(string url)
    {
        AndroidHelper.doSdk("OpenSurvey", url);
    }
    public static void OpenSurvey(string url)
    {
        _OpenSurvey(url);
    }
    #endregion

    #region section IPV6环境转换
    static String _tryConvIP(String strIP)
    {
        return strIP;
    }
    public static String TryConvIP(String orgIP)
    {
        // An address that already contains a colon is treated as IPv6 and returned unchanged. A
        // null orgIP throws NullReferenceException at this Contains call.
        if (orgIP.Contains(":"))
        {
            return orgIP;
        }

        // _tryConvIP returns its input, so a non-null address comes back equal to orgIP. The empty
        // check falls back to orgIP whenever the conversion step yields null or an empty string.
        String convIP = _tryConvIP(orgIP);
        if (String.IsNullOrEmpty(convIP))
        {
            return orgIP;
        }

        return convIP;
    }
    #endregion

    #region section 3DTouch回X传值
    static String _get3DTouchParam()
    {
        return String.Empty;
    }
    public static String Get3DTouchParam()
    {
        return _get3DTouchParam();
    }
    #endregion
    #region  section 3DTouch传X值
    static void _set3DTouchParam(String param)
    {

    }
    public static void Set3DTouchParam(String param)
    {
        _set3DTouchParam(param);
    }
    #endregion

    #region section 剪切板，领取礼包码
    static void _CopyToClipboard(string text)
    {
        AndroidHelper.doSdk("CopyToClipboard", text);
    }
    public static void CopyToClipboard(string text)
    {
        _CopyToClipboard(text);
    }
    #endregion

    #region section 预下载安装包——读取MediaID

    static int _getMediaID()
    {
        return -1;
    }

    //获取MediaID
    public static int GetMediaID()
    {
        return _getMediaID();
    }

    #endregion

    #region section 查看二维码

    static void _seeQRCode()
    {
        return;
    }

    //查看二维码
    public static void SeeQRCode()
    {
        _seeQRCode();
    }

    #endregion

    #region
    static String _getModle()
    {
        return AndroidHelper.platformHelper("getModle", String.Empty);
    }
    public static string GetModle()
    {
        return _getModle();
    }

    #endregion

    #region 图片保存到相册
    static void _SaveImageToGallery(string path)
    {
        AndroidHelper.doSdk("SaveImageToGallery", path);
    }
    //图片保存到相册
    public static void SaveImageToGallery(string path)
    {
        _SaveImageToGallery(path);
    }

    #endregion

    #region 支付

    /// <summary>
    /// The getter and setter share the static cache, so the login flow must assign it before any
    /// payment entry point runs. Until then GetMidasCommonParams returns null and InitMidasOnCreate
    /// fails.
    /// </summary>
    public static LoginRet RetData
    {
        get
        {
            return msdkCachedLoginRetData;
        }
        set
        {
            msdkCachedLoginRetData = value;
        }
    }

    public static TIPURLTYPE GetTipUrlType()
    {
        if (RetData == null)
        {
            return TIPURLTYPE.Error;
        }

        // The result depends on both the system id and the login platform. System 0 maps platforms
        // 1, 2 and 5, while system 1 maps only 1 and 2. For example, system 1 with platform 5
        // gives Error, and any other system id gives Error.
        int nPlatform = RetData.platform;
        if (GameManager.SystemPlatId == 0)
        {
            if (nPlatform == 1)
            {
                return TIPURLTYPE.IOSWeiXin;
            }
            else if (nPlatform == 2)
            {
                return TIPURLTYPE.IOSQQ;
            }
            else if (nPlatform == 5)
            {
                return TIPURLTYPE.IOSGuest;
            }
            return TIPURLTYPE.Error;
        }
        else if (GameManager.SystemPlatId == 1)
        {
            if (nPlatform == 1)
            {
                return TIPURLTYPE.AndroidWeiXin;
            }
            else if (nPlatform == 2)
            {
                return TIPURLTYPE.AndroidQQ;
            }
            return TIPURLTYPE.Error;
        }
        else
        {
            return TIPURLTYPE.Error;
        }
    }

    public static void ClearLocalNotification()
    {
        MsdkController.ClearLocalNotifications();
    }

    /// <summary>
    /// Goes through MsdkController. The public OpenMsdkUrl below instead opens the address in the
    /// system browser with Application.OpenURL and does not use bNeedUserInfo.
    /// </summary>
    public static void _openMsdkUrl(string url, bool bNeedUserInfo = false)
    {
        MsdkController.OpenMsdkUrl(url, bNeedUserInfo);
    }

    public static void OpenMsdkUrl(string url, bool bNeedUserInfo = false)  //跳转浏览器
    {
        Application.OpenURL(url);
    }

    static void _initMidasOnCreate(string param)
    {
        AndroidHelper.doSdk("InitMidasOnCreate", param);
    }

    public static bool InitMidasOnCreate(bool checkTencentHelper = true)
    {
        // When the check is requested, IsTencentHelper matches and the system id is 0, a center
        // notice with text id 10038 is shown and setup stops with false. Callers passing false
        // skip this test.
        if (checkTencentHelper && IsTencentHelper() && GameManager.SystemPlatId == 0)
        {
            Games.Utils.CenterNotice(10038, false);
            return false;
        }

        // A null parameter string, meaning no cached login or no WGPlatform instance, returns
        // false without calling native init. Otherwise native init is sent and true is returned,
        // whatever the native side then does.
        string commandParam = GetMidasCommonParams();
        if (!String.IsNullOrEmpty(commandParam))
        {
            _initMidasOnCreate(commandParam);
        }
        else
        {
            return false;
        }
        return true;
    }

    static string GetMidasCommonParams()
    {
        if (RetData == null || WGPlatform.Instance == null)
        {
            return null;
        }

        // Common fields come first; the token and session fields are added only for the platform
        // values handled below.
        JsonData jsonData = new JsonData();
        jsonData["openId"] = RetData.open_id;

        jsonData["pf"] = WGPlatform.Instance.WGGetPf();
        jsonData["pfKey"] = WGPlatform.Instance.WGGetPfKey();

        // Each login platform picks a different token type and session labels: platform 2 uses
        // token type 2, platform 1 type 3, and platform 5 type 6. Any other platform value sends
        // JSON with only openId, pf and pfKey.
        if (RetData.platform == 2)
        {
            jsonData["openKey"] = RetData.GetTokenByType(2);
            jsonData["sessionType"] = "kp_actoken";
            jsonData["sessionId"] = "openid";
        }
        else if (RetData.platform == 1)
        {
            jsonData["openKey"] = RetData.GetTokenByType(3);
            jsonData["sessionType"] = "wc_actoken";
            jsonData["sessionId"] = "hy_gameid";
        }
        else if (RetData.platform == 5)
        {
            jsonData["openKey"] = RetData.GetTokenByType(6);
            jsonData["sessionType"] = "st_dummy";
            jsonData["sessionId"] = "hy_gameid";
        }
        return jsonData.ToJson();
    }
    static void _midasLaunchPay(string pid)
    {
        AndroidHelper.doSdk("MidasLaunchPay", pid);
    }
    public static void MidasLaunchPay(string pid)
    {
        // InitMidasOnCreate runs before every purchase, so the native payment side is initialised
        // with the current login each time. A false result returns here with no further message
        // from this method.
        if (!InitMidasOnCreate(true))
        {
            return;
        }
        // The argument is the last server, one space, then the product id; for example, server 7
        // and pid p1 give "7 p1".
        _midasLaunchPay(PlayerPreferenceData.LastServer + " " + pid);
    }


    public static void MidasLaunchPay(string productId, string savevalue, string zoneid)
    {
        if (!InitMidasOnCreate(true)) { return; }
    }

    static void _buyGoodsServer(string goodsTokenUrl)
    {
        AndroidHelper.doSdk("BuyGoodsServer", goodsTokenUrl);
    }

    public static void BuyGoodsServer(string goodsTokenUrl)
    {
        if (!InitMidasOnCreate(true))
        {
            return;
        }
        // Uses the same server-and-space prefix as MidasLaunchPay, applied to the goods token URL.
        _buyGoodsServer(PlayerPreferenceData.LastServer + " " + goodsTokenUrl);
    }

    public static void BuyGoodsServer(string productId, string savevalue, string guid, string zoneid)
    {
        if (!InitMidasOnCreate(true)) { return; }
    }


    static void _buySubscriptionsServer(string goodsTokenUrl)
    {
    }

    public static void BuySubscriptionsServer(string productId, string savevalue, string guid, string zoneid)
    {
        if (!InitMidasOnCreate(true)) { return; }
    }

    static void _onPandoraPay(string parms)
    {
        AndroidHelper.doSdk("OnPandoraPay", parms);
    }
    public static void OnPandoraPay(string parms)
    {
        if (!InitMidasOnCreate(true))
        {
            return;
        }
        // Unlike MidasLaunchPay and BuyGoodsServer, the parameters are forwarded without a server
        // prefix.
        _onPandoraPay(parms);
    }

    static void _onPandoraPayByIos(string offerid, string productid, string postpf, string buynum, string zoneid) { }
    public static void OnPandoraPayByIos(string offerid, string productid, string postpf, string buynum, string zoneid)
    {
        if (!InitMidasOnCreate(true))
        {
            return;
        }
        _onPandoraPayByIos(offerid, productid, postpf, buynum, zoneid);
    }

    static void _midasLoginInit(string parms) { }

    //财付通登录初始化
    public static void MidasLoginInit(string parms)
    {
        // Passes false so the IMEI check is skipped. The result is ignored, so _midasLoginInit
        // runs even when no login is cached.
        InitMidasOnCreate(false);
        _midasLoginInit(parms);
    }

    static void _getMpInfo(string parms)
    {
        AndroidHelper.doSdk("GetMpInfo", parms);
    }

    //获取转化pf、pfkey信息
    public static void GetMpInfo(string parms)
    {
        // As in MidasLoginInit, init runs without the IMEI check and its result is ignored before
        // GetMpInfo is sent.
        InitMidasOnCreate(false);
        _getMpInfo(parms);
    }



    public static void SSOLogin(int thirdType = 0) { }

    public static void SSOout(int thirdType = 0) { }

    public static void SharePic(String title, string content, byte[] imageData, string imagePath, int thirdType = 0)
    {
        AndroidHelper._ThirdShare(title, content, imagePath, thirdType);
    }

    #endregion

    public static bool MapleUse() { return true; }
    public static bool IsReportData() { return true; }
    public static bool IsCustomPackage() { return false; }  //定制包

    public static bool IsEmulator()
    {
        return AndroidHelper.IsEmulator();
    }

    public static bool IsTencentHelper()
    {
        // A null reply is treated as not matching. Otherwise only an IMEI that begins with the
        // fixed prefix in the code counts, and InitMidasOnCreate then blocks payment on system 0.
        string imei = AndroidHelper.platformHelper("getDeviceIMEI", String.Empty);
        if (imei == null)
        {
            return false;
        }
        return imei.StartsWith("66666");
    }

    /// <summary>
    /// The enum member name is sent as text; for example, MemoryType.TotalMemory sends
    /// "TotalMemory". The reply is parsed with int.Parse, which throws on non-numeric text.
    /// </summary>
    static int _getMemorySize(string typeStr) { return int.Parse(AndroidHelper.platformHelper("GetMemorySize", typeStr)); }

    public static int GetMemorySize(MemoryType type)
    {
        return _getMemorySize(type.ToString());
    }

    static void _SaveToPhoto(int byteLen, byte[] bytes, string fileName)
    {
        // Without storage-write permission nothing is written: box 10446 is shown, and OK leads to
        // JumpToSettingsPage.
        if (!IsAccessPermissionByType(PermissionType.WRITE_EXTERNAL_STORAGE))
        {
            MessageBoxController.OpenOKCancel(10446, -1, () => { JumpToSettingsPage(); }, null, -1, -1, -1, -1);
            return;
        }
        string path = Application.persistentDataPath;
        // The camera folder is derived by cutting persistentDataPath just before its first
        // "Android" segment. For example, "/storage/emulated/0/Android/data/x/files" becomes
        // "/storage/emulated/0/DCIM/Camera/". The path must contain "Android", since IndexOf gives
        // -1 otherwise and Substring throws ArgumentOutOfRangeException.
        path = path.Substring(0, path.IndexOf("Android")) + "DCIM/Camera/";
        if (!Directory.Exists(path))
        {
            Directory.CreateDirectory(path);
        }
        if (string.IsNullOrEmpty(fileName))
        {
            DateTime dt = DateTime.Now;
            // Default names join the date and time fields without zero padding, so single-digit
            // fields take one character. Two saves in the same second get the same name, and
            // File.WriteAllBytes replaces the earlier file.
            fileName = string.Format("IMG_{0}{1}{2}{3}{4}{5}", dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second);
        }

        // The .png extension is always appended to fileName, whether or not it already ends with
        // one.
        string fileFullPath = string.Format("{0}{1}.png", path, fileName);
        File.WriteAllBytes(fileFullPath, bytes);

        // 下面是目的于往其它应用软件显示图片信息(注：小米和魅族手机调用不起对应图库APP相对路径，需要全绝对路径)
        AndroidHelper.doSdk("DoScanMediaPath", fileFullPath);
    }

    public static void SaveToPhoto(byte[] bytes, string fileName)
    {
        // A null array returns silently, with no permission check or message.
        if (null == bytes) return;
        _SaveToPhoto(bytes.Length, bytes, fileName);
    }


    static bool _IsOpenAudit() { return false; }
    public static bool IsOpenAudit()
    {
        // With a logged-in user the configured iOS review flag decides, since _IsOpenAudit always
        // returns false. Before login the result is always false.
        if (LoginData.user != null)
        {
            return GlobeVar._GameConfig.m_IsOpenReviewiOS || _IsOpenAudit();
        }
        else
        {
            return _IsOpenAudit();
        }
    }

    public static void MakeVibrate()
    {
        Handheld.Vibrate();
    }

    #region Pandora Area
    static bool _isPandoraProductEnvironment() { return AndroidHelper.platformHelper("isPandoraProductEnvironment", String.Empty).Equals("1") ? true : false; } //Pandora支付产品环境设置 // 兼容老包
    public static bool IsPandoraProductEnvironment() { return _isPandoraProductEnvironment(); }
    #endregion
    //----------
    #region  获取SIM卡标识
    static string _getSIMName() { return AndroidHelper.platformHelper("getSIMName", String.Empty); }
    /// <summary>
    /// 指向 _getSIMName
    /// </summary>
    /// <returns></returns>
    public static string GetSIMName()
    {
        // The native SIM name is queried twice, once for the log line and once for the returned
        // value.
        LogModule.DebugLog("Sim card SPN:" + _getSIMName(), true);
        return _getSIMName();
    }
    #endregion

    #region 查询通知开关
    static bool _isOpenNotification()
    {
        return AndroidHelper.platformHelper("isOpenNotification", String.Empty).Equals("1") ? true : false;
    }
    public static bool IsOpenNotification()
    {
        // Not cached: every call asks the native side again and applies the "1" text rule.
        return _isOpenNotification();
    }
    #endregion

    #region 打开通知设置界面
    static void _gotoSetNotification()
    {
        AndroidHelper.platformHelper("gotoSetNotification", String.Empty);
    }
    public static void GotoSetNotification()
    {
        _gotoSetNotification();
    }
    #endregion

    #region 查询国王ID
    static void _queryKingCard()
    {
        AndroidHelper.doSdk("queryKingCard", String.Empty);
    }
    public static void QueryKingCard()
    {
        _queryKingCard();
    }
    #endregion

    #region 跳转到无线领卡
    static void _getKingCardJumpUrl()
    {
        AndroidHelper.doSdk("getKingCardJumpUrl", String.Empty);
    }
    public static void GetKingCardJumpUrl()
    {
        _getKingCardJumpUrl();
    }
    #endregion

    #region 打开社区WEBVIEW
    static void _openTencentCommunityWebView(string homePage)
    {
        // Goes through SlugSdkAndroid rather than AndroidHelper, so this call is not sent as a
        // doSdk command.
        SlugSdkAndroid.OpenTencentCommunityWebView(homePage);
    }
    public static void OpenTencentCommunityWebView(string homePage)
    {
        _openTencentCommunityWebView(homePage);
    }
    #endregion

    #region 权限相关
    public static bool IsAccessPermissionByType(PermissionType type)
    {
        // The enum member name is the native permission key. The names are already upper case, so
        // ToUpper leaves them as they are; for example, CAMERA is sent as "CAMERA".
        return AndroidHelper.IsAccessPermission(type.ToString().ToUpper());
    }

    public static void JumpToSettingsPage()
    {
        AndroidHelper.JumpToSettingsPage();
    }
    #endregion

    #region 账户管理

    //--------------------------------------------------------
    static void _loginByJalvanoSDK() 
    {
        AndroidHelper.platformHelper("LoginWithJalvanoSdk", String.Empty); 
    }
    public static void LoginByJalvanoSDK()
    {
        _loginByJalvanoSDK();
    }

    //--------------------------------------------------------
    static void _switchAccountByJalvanoSDK() 
    {
        AndroidHelper.platformHelper("LogoutWithJalvanoSdk", String.Empty); 
    }
    public static void SwitchAccountByJalvanoSDK()
    {
        _switchAccountByJalvanoSDK();
    }

    //--------------------------------------------------------
    static void _openUserCenterByJalvanoSDK()
    {
        // Serializes a JsonData with no fields set, so OpenUserCenter receives a JSON argument
        // carrying no values.
        JsonData jsonData = new JsonData();
        string jsonString = jsonData.ToJson();
        AndroidHelper.doSdk("OpenUserCenter", jsonString);
    }
    public static void OpenUserCenterByJalvanoSDK()
    {
        _openUserCenterByJalvanoSDK();
    }

    //--------------------------------------------------------
    static void _openAiHelperByJalvanoSDK(int type, string roleId, string roleName, string serverId)
    {
        JsonData jsonData = new JsonData();
        jsonData["roleName"] = roleName;

        jsonData["gameRoleId"] = roleId;
        jsonData["serverID"] = serverId;
        string jsonString = jsonData.ToJson();

        AndroidHelper.doSdk("OnOpenCustomer", jsonString);
    }
    public static void OpenJalvanoHelp(string roleName, string gameRoleId, string serverID, int type = 1)
    {
        // Reorders the arguments to match the private method, which takes type first and roleId
        // before roleName.
        _openAiHelperByJalvanoSDK(type, gameRoleId, roleName, serverID);
    }

    //--------------------------------------------------------
    static void _trackEventByJalvano(string jsonData)
    {
        AndroidHelper.doSdk("TrackEventByJalvano", jsonData);
    }
    public static void TrackEvent(string functionType, string functionName, JsonData parameterJson)
    {


        // The caller's parameter object is nested under "parameter", beside "function" and
        // "functionName", and the whole tree is serialized in one ToJson call.
        JsonData jsonData = new JsonData();
        jsonData["function"] = functionType;
        jsonData["functionName"] = functionName;
        jsonData["parameter"] = parameterJson;
        _trackEventByJalvano(jsonData.ToJson());
    }

    public static void TrackEventUser(string functionType, string functionName)
    {
        ProtobufPacket._User user = LoginData.user;
        LoginData.ServerListData serverListData = LoginData.selectedServer;

        JsonData jsonData = new JsonData();

        // Every value is stored as a string. With no logged-in user, roleid and level are "0", and
        // vip is "0" in both branches.
        if (user == null)
        {
            jsonData["roleid"] = 0.ToString();
            jsonData["vip"] = 0.ToString();
            jsonData["level"] = 0.ToString();

        }
        else
        {
            jsonData["roleid"] = user.guid.ToString();
            jsonData["vip"] = 0.ToString();
            jsonData["level"] = user.level.ToString();
        }
        // With no selected server the server id, ip and port are all "0". Otherwise they come from
        // the selected server's worldID, ip and port, and the object becomes the parameter field
        // passed to TrackEvent.
        if (serverListData == null)
        {
            jsonData["serverid"] = 0.ToString();
            jsonData["ip"] = 0.ToString();
            jsonData["port"] = 0.ToString();
        }
        else
        {
            jsonData["serverid"] = serverListData.worldID.ToString();
            jsonData["ip"] = serverListData.ip.ToString();
            jsonData["port"] = serverListData.port.ToString();
        }

        TrackEvent(functionType, functionName, jsonData);
    }

    //--------------------------------------------------------
    static void _purchaseWithProductId(string jsonData, int num)
    {
        AndroidHelper.doSdk("PurchaseByJalvano", jsonData);
    }
    public static void PurchaseWithProductIdByJalvano(string jsonData, int num = 1)
    {
        _purchaseWithProductId(jsonData, num);
    }

    //--------------------------------------------------------
    static void _purchaseRestoreByJalvano()
    {
        LogModule.DebugLog("[_purchaseRestoreByJalvano] plat error!", true);
    }
    public static void PurchaseRestoreByJalvano()
    {
        _purchaseRestoreByJalvano();
    }

    #endregion

    public static string FullServerListPath()   //获取带分页的server_list.json路径
    {
        // The page is fixed at 0, so a CDN base "base" and list path "list.json" give
        // "base/0/list.json".
        int page = 0;
        return GetCDNUrlList() + "/" + page + "/" + GetServerListPath();
    }


    /// <summary>
    /// Forwards all six arguments unchanged to AndroidHelper's dedicated share method instead of
    /// packing them into one doSdk string.
    /// </summary>
    static void _shareToOtherPlatformsByJalvano(int platformType, int messageType, string title, string webPageUrl, string describe, string imagePath) { AndroidHelper.shareToOtherPlatformsByJalvano(platformType, messageType, title, webPageUrl, describe, imagePath); }
    public static void ShareToOtherPlatformsByJalvano(int platformType, int messageType, string title, string webPageUrl, string describe, string imagePath)
    {
        _shareToOtherPlatformsByJalvano(platformType, messageType, title, webPageUrl, describe, imagePath);
    }


    private static int cachedFrame = -1;

    /// <summary>
    /// 获取商店链接
    /// </summary>
    /// <returns></returns>
    static String _getAppStoreUrl()
    {
        return AndroidHelper.platformHelper("getAppStoreUrl", String.Empty);
    }
    public static string GetAppStoreUrl()
    {
        return _getAppStoreUrl();
    }

    /// <summary>
    /// 弹出退出页面
    /// </summary>
    public static void DoQuit()
    {
        // Only the showQuit command is sent; the quit page itself comes from the native side.
        AndroidHelper.doSdk("showQuit", String.Empty);
    }

    /// <summary>
    /// Results of GetNetworkState's mapping of the native codes. Their order here does not follow
    /// the native numbering, since iOS and Android use different Wi-Fi codes.
    /// </summary>
    public enum NetworkState
    {
        S_CLOSE,
        S_2G,
        S_3G,
        S_4G,
        S_WIFI,
        UNKNOWN
    }

    static bool _isGashAPK()
    {
        // Same "1" text rule as the other native flags, and not cached, so each call queries
        // again.
        return AndroidHelper.platformHelper("isGashAPK", String.Empty).Equals("1") ? true : false;
    }
    public static bool IsGashAPK()
    {
        return _isGashAPK();
    }

    /// <summary>
    /// GetMemorySize sends these member names as text, so renaming one changes the key the native
    /// side receives.
    /// </summary>
    public enum MemoryType
    {
        AvailableMemory,
        UsedMemory,
        TotalMemory,
        Threshold
    }

    /// <summary>
    /// IsAccessPermissionByType sends these names upper-cased, so renaming a member changes the
    /// permission key sent to the native side.
    /// </summary>
    public enum PermissionType
    {
        CAMERA,
        LOCATION,
        RECORD_AUDIO,
        WRITE_EXTERNAL_STORAGE
    }
}

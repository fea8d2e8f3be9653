// Stand-in for the MSDK platform: plain; sign-in answers with the local test account of Assets/StreamingAssets/Msdk/TestAccount.txt, sharing, friend and group calls answer as a device without QQ or WeChat, the rest does nothing.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Msdk
{
    public partial class MsdkEvent
    {
        /// <summary>
        /// The single shared instance; every WGPlatform call in this document reports its result
        /// through it.
        /// </summary>
        private static readonly MsdkEvent s_instance = new MsdkEvent();

        public static MsdkEvent Instance { get { return s_instance; } }

        /// <summary>
        /// Each event is raised synchronously inside the WGPlatform call that causes it, so a
        /// handler runs before that call returns. Subscribe before making the call.
        /// </summary>
        public event LoginDelegate LoginEvent;
        public event RelationDelegate RelationEvent;
        public event NearbyDelegate NearbyEvent;
        public event ShareDelegate ShareEvent;
        public event WakeupDelegate WakeupEvent;

        /// <summary>
        /// A login with no subscriber is dropped. There is no queue, so a handler added later never
        /// sees an earlier result.
        /// </summary>
        internal void RaiseLogin(LoginRet ret)
        {
            if (LoginEvent != null)
                LoginEvent(ret);
        }

        internal void RaiseRelation(RelationRet ret)
        {
            if (RelationEvent != null)
                RelationEvent(ret);
        }

        internal void RaiseNearby(RelationRet ret)
        {
            if (NearbyEvent != null)
                NearbyEvent(ret);
        }

        internal void RaiseShare(ShareRet ret)
        {
            if (ShareEvent != null)
                ShareEvent(ret);
        }
    }

    public partial class WGPlatform
    {
        public const string Version = "stand-in";

        // Flags as the SDK answers them: 0 success, -2 no valid login, 2000 sign-in failed,
        // -1 the QQ or WeChat app is not on this device.
        private const int FLAG_SUCC = 0;
        private const int FLAG_NO_LOGIN = -2;
        private const int FLAG_LOGIN_FAIL = 2000;
        private const int FLAG_NOT_INSTALLED = -1;

        /// <summary>
        /// WGPlatform is used only through this shared instance, so m_record and m_setting are the
        /// same for every caller.
        /// </summary>
        private static readonly WGPlatform s_instance = new WGPlatform();

        /// <summary>
        /// The last successful sign-in. It is null until WGLogin succeeds and is cleared by
        /// WGLogout. It lives only in memory, so each process starts without a record.
        /// </summary>
        private LoginRet m_record;
        /// <summary>
        /// This stays null until Init runs or Setting is first called. After loading, later edits
        /// to the file are not seen unless Init runs again.
        /// </summary>
        private Dictionary<string, string> m_setting;

        public static WGPlatform Instance { get { return s_instance; } }

        public void Init()
        {
            // Calling Init again rereads the file and replaces every key loaded before.
            m_setting = ReadSetting();
        }

        // key=value lines; open_id names the test account, channel_id its channel.
        private static Dictionary<string, string> ReadSetting()
        {
            Dictionary<string, string> setting = new Dictionary<string, string>();
            string path = Path.Combine(Application.streamingAssetsPath, "Msdk/TestAccount.txt");
            // With no file, the dictionary stays empty. Every sign-in for a platform then fails
            // with 2000, and both channel ids are empty.
            if (!File.Exists(path))
            {
                return setting;
            }
            foreach (string line in File.ReadAllLines(path))
            {
                int eq = line.IndexOf('=');
                // Only a '#' in the first column marks a comment. eq of -1 (no '=') or 0 (empty
                // key) skips the line. For example, "=x" is ignored and "  #a=1" gives the key
                // "#a".
                if (line.StartsWith("#") || eq <= 0)
                {
                    continue;
                }
                // Only the first '=' splits the line, so "channel_id=a=b" gives "a=b". A repeated
                // key keeps its last value.
                setting[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }
            return setting;
        }

        private string Setting(string key)
        {
            // Loading lazily lets Setting work even when Init was never called.
            if (m_setting == null)
            {
                m_setting = ReadSetting();
            }
            string value;
            // A missing key gives an empty string, never null, which is why WGLogin tests with
            // IsNullOrEmpty.
            return m_setting.TryGetValue(key, out value) ? value : string.Empty;
        }

        public void WGSetPermission(int permission)
        {
        }

        public void WGBuglyLog(eBuglyLogLevel level, string log)
        {
        }

        // ePlatform_None signs in again with the stored login; QQ, WeChat and guest sign in the test account.
        public void WGLogin(ePlatform platform)
        {
            LoginRet ret;
            // ePlatform_None reads no settings. It replays m_record as the same object, so a
            // handler that changes it also changes the stored record.
            if (platform == ePlatform.ePlatform_None)
            {
                ret = m_record != null ? m_record : new LoginRet { flag = FLAG_NO_LOGIN };
            }
            else if (string.IsNullOrEmpty(Setting("open_id")))
            {
                // A failure carries the platform but no open_id and no token.
                ret = new LoginRet { flag = FLAG_LOGIN_FAIL, platform = (int)platform };
            }
            else
            {
                ret = new LoginRet { flag = FLAG_SUCC, platform = (int)platform, open_id = Setting("open_id") };
                // WeChat gets JOIN_WX and every other platform gets JOIN_QQ. The value is open_id
                // with a prefix: open_id "abc" gives "local-abc".
                ret.token.Add(new TokenRet { type = platform == ePlatform.ePlatform_Weixin ? (int)eTokenType.JOIN_WX : (int)eTokenType.JOIN_QQ, value = "local-" + ret.open_id });
                // Only a success is stored. A failed sign-in leaves the previous record as it was.
                m_record = ret;
            }
            MsdkEvent.Instance.RaiseLogin(ret);
        }

        /// <summary>
        /// overtime is ignored; the result comes through LoginEvent exactly as from WGLogin.
        /// </summary>
        public void WGLoginOpt(ePlatform platform, int overtime)
        {
            WGLogin(platform);
        }

        public void WGQrCodeLogin(ePlatform platform)
        {
            WGLogin(platform);
        }

        /// <summary>
        /// This raises no event and hands back the stored object itself. With nothing stored, the
        /// answer carries flag -2.
        /// </summary>
        public LoginRet WGGetLoginRecord()
        {
            return m_record != null ? m_record : new LoginRet { flag = FLAG_NO_LOGIN };
        }

        /// <summary>
        /// This only forgets the record and raises no event. The next WGLogin(ePlatform_None)
        /// answers -2.
        /// </summary>
        public bool WGLogout()
        {
            m_record = null;
            return true;
        }

        // There is one test account, so there is no other account to switch to.
        public bool WGSwitchUser(bool switchToLaunchUser)
        {
            return false;
        }

        /// <summary>
        /// Both channel getters read the same key, so they always agree. Each is empty when
        /// channel_id is absent.
        /// </summary>
        public string WGGetChannelId()
        {
            return Setting("channel_id");
        }

        public string WGGetRegisterChannelId()
        {
            return Setting("channel_id");
        }

        public string WGGetPf()
        {
            return string.Empty;
        }

        public string WGGetPfKey()
        {
            return string.Empty;
        }

        /// <summary>
        /// This returns false for every platform, which matches the -1 flag that the relation,
        /// share and group calls report.
        /// </summary>
        public bool WGIsPlatformInstalled(ePlatform platform)
        {
            return false;
        }

        public void WGQueryQQMyInfo()
        {
            MsdkEvent.Instance.RaiseRelation(new RelationRet { flag = FLAG_NOT_INSTALLED });
        }

        public void WGQueryWXMyInfo()
        {
            MsdkEvent.Instance.RaiseRelation(new RelationRet { flag = FLAG_NOT_INSTALLED });
        }

        /// <summary>
        /// This is the one relation query that sets type; the others leave it at its default.
        /// </summary>
        public void WGQueryQQElviLixsInfo()
        {
            MsdkEvent.Instance.RaiseRelation(new RelationRet { flag = FLAG_NOT_INSTALLED, type = (int)eFlag.QQ_Friend });
        }

        public void WGQueryWXElviLixsInfo()
        {
            MsdkEvent.Instance.RaiseRelation(new RelationRet { flag = FLAG_NOT_INSTALLED });
        }

        /// <summary>
        /// The answer goes to NearbyEvent rather than RelationEvent.
        /// </summary>
        public void WGGetNearbyPersonInfo()
        {
            MsdkEvent.Instance.RaiseNearby(new RelationRet { flag = FLAG_NOT_INSTALLED });
        }

        // No location service: the request does not start.
        public bool WGGetLocationInfo()
        {
            return false;
        }

        public void WGCleanLocation()
        {
        }

        /// <summary>
        /// This is internal so that the game-center message call in the other part of this partial
        /// class can answer the same way.
        /// </summary>
        internal void ShareNotInstalled(ePlatform platform)
        {
            MsdkEvent.Instance.RaiseShare(new ShareRet { flag = FLAG_NOT_INSTALLED, platform = (int)platform });
        }

        /// <summary>
        /// Every QQ send ignores its arguments and synchronously raises ShareEvent with flag -1 and
        /// platform QQ.
        /// </summary>
        public void WGSendToQQ(eQQScene scene, string title, string desc, string url, string imgUrl, int imgUrlLen)
        {
            ShareNotInstalled(ePlatform.ePlatform_QQ);
        }

        public void WGSendToQQWithArk(eQQScene scene, string title, string desc, string url, string imgUrl, string jsonString)
        {
            ShareNotInstalled(ePlatform.ePlatform_QQ);
        }

        public void WGSendToQQWithPhoto(eQQScene scene, string imgFilePath)
        {
            ShareNotInstalled(ePlatform.ePlatform_QQ);
        }

        public void WGSendToQQWithVideo(string title, string videoUrl)
        {
            ShareNotInstalled(ePlatform.ePlatform_QQ);
        }

        public void WGSendToQQElviLix(int act, string fopenid, string title, string summary, string targetUrl, string imgUrl, string previewText, string gameTag, string msdkExtInfo)
        {
            ShareNotInstalled(ePlatform.ePlatform_QQ);
        }

        /// <summary>
        /// Every WeChat send ignores its arguments and raises ShareEvent with flag -1 and platform
        /// WeChat.
        /// </summary>
        public void WGSendToWeixin(string title, string desc, string mediaTagName, byte[] thumbImgData, int thumbImgDataLen, string messageExt, string openId)
        {
            ShareNotInstalled(ePlatform.ePlatform_Weixin);
        }

        public void WGSendToWeixinWithPhoto(eWechatScene scene, string mediaTagName, byte[] imgData, int imgDataLen, string messageExt, string messageAction)
        {
            ShareNotInstalled(ePlatform.ePlatform_Weixin);
        }

        public void WGSendToWeixinWithPhotoPath(eWechatScene scene, string mediaTagName, string imgPath, string messageExt, string messageAction)
        {
            ShareNotInstalled(ePlatform.ePlatform_Weixin);
        }

        public void WGSendToWeixinWithUrl(eWechatScene scene, string title, string desc, string url, string mediaTagName, byte[] thumbImgData, int thumbImgDataLen, string messageExt, string msdkExtInfo)
        {
            ShareNotInstalled(ePlatform.ePlatform_Weixin);
        }

        public void WGSendToWXElviLix(string fOpenId, string title, string description, string mediaId, string messageExt, string mediaTagName, string msdkExtInfo)
        {
            ShareNotInstalled(ePlatform.ePlatform_Weixin);
        }

        public void WGSendToWXWithMiniApp(eWechatScene scene, string title, string desc, byte[] thumbImgData, int thumbImgDataLen, string webpageUrl, string userName, string path, bool withShareTicket, string messageExt, string messageAction, string mediaTagName, eMiniProgramType programType, string msdkExtInfo)
        {
            ShareNotInstalled(ePlatform.ePlatform_Weixin);
        }

        // Group functions need the QQ or WeChat app, which this device does not have: each answers
        // with the not-installed flag.
        private GroupRet GroupNotInstalled(ePlatform platform)
        {
            return new GroupRet { flag = FLAG_NOT_INSTALLED, platform = (int)platform };
        }

        /// <summary>
        /// Each QQ group call goes through its own MsdkEvent raiser. Subscribers must listen to the
        /// event that matches the call.
        /// </summary>
        public void WGCreateQQGroupV2(GameGuild gameGuild)
        {
            MsdkEvent.Instance.RaiseCreateGroupV2(GroupNotInstalled(ePlatform.ePlatform_QQ));
        }

        public void WGJoinQQGroupV2(GameGuild gameGuild, string groupId)
        {
            MsdkEvent.Instance.RaiseJoinGroupV2(GroupNotInstalled(ePlatform.ePlatform_QQ));
        }

        public void WGQueryQQGroupInfoV2(string groupId)
        {
            MsdkEvent.Instance.RaiseQueryGroupInfoV2(GroupNotInstalled(ePlatform.ePlatform_QQ));
        }

        public void WGUnbindQQGroupV2(GameGuild gameGuild)
        {
            MsdkEvent.Instance.RaiseUnbindGroupV2(GroupNotInstalled(ePlatform.ePlatform_QQ));
        }

        public void WGRemindGuildLeaderV2(GameGuild gameGuild)
        {
            MsdkEvent.Instance.RaiseRemindGuildLeaderV2(GroupNotInstalled(ePlatform.ePlatform_QQ));
        }

        public void WGCreateWXGroup(string unionid, string chatRoomName, string chatRoomNickName)
        {
            MsdkEvent.Instance.RaiseCreateWXGroup(GroupNotInstalled(ePlatform.ePlatform_Weixin));
        }

        public void WGJoinWXGroup(string unionid, string chatRoomNickName)
        {
            MsdkEvent.Instance.RaiseJoinWXGroup(GroupNotInstalled(ePlatform.ePlatform_Weixin));
        }

        /// <summary>
        /// The WeChat query and unbind go through RaiseQueryGroup and RaiseUnbindGroup, not the V2
        /// raisers.
        /// </summary>
        public void WGQueryWXGroupInfo(string unionid, string openIdList)
        {
            MsdkEvent.Instance.RaiseQueryGroup(GroupNotInstalled(ePlatform.ePlatform_Weixin));
        }

        public void WGUnbindWeiXinGroup(string unionid)
        {
            MsdkEvent.Instance.RaiseUnbindGroup(GroupNotInstalled(ePlatform.ePlatform_Weixin));
        }

        /// <summary>
        /// This call and the ones below do nothing and raise no event, so a caller waiting for a
        /// callback gets none.
        /// </summary>
        public void WGOpenUrl(string url)
        {
        }

        public void WGOpenWeiXinDeeplink(string link)
        {
        }

        public void WGOpenFullScreenWebViewWithJson(string json)
        {
        }

        public void WGShowNotice(string scene)
        {
        }

        public void WGReportPrajna(string serialNumber)
        {
        }

        public void WGClearLocalNotifications()
        {
        }
    }
}

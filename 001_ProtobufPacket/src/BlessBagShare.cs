/*
 * Carries out bless bag shares on QQ and WX. Share_BlessBag or Share_LuckEmperor stores the share
 * type and table row in fields used by the later asynchronous steps. On QQ a coroutine creates a
 * chest over HTTP, builds the share URL and shares it through MsdkController. On WX a packet asks
 * the server for a URL, and ShareBlessbagToWeixin completes the share when it is given one. Both
 * paths download the share icon once and cache it as PNG bytes. For bless bag shares,
 * OnShareSuccess reports completion by guid and clears the pending bag.
 */
using UnityEngine;
using UnityEngine.Networking;
using System;
using System.Collections;
using System.Text;
using LitJson;
using Games;
using Games.GlobeDefine;
using ProtobufPacket;
using Games.Table;

/// <summary>
/// 祝福袋分享类
/// </summary>
public class BlessBagShare : MonoBehaviour 
{
    /// <summary>
    /// The static instance is set on enable and cleared on disable, so Ins is null while the
    /// component is inactive.
    /// </summary>
    private static BlessBagShare m_Ins = null;
    public static BlessBagShare Ins
    {
        get
        {
            return m_Ins;
        }
    }

    void OnEnable()
    {
        m_Ins = this;
    }

    void OnDisable()
    {
        m_Ins = null;
    }

    /// <summary>
    /// These fields pass state from the Share_ entry calls to the later coroutine, WX callback and
    /// OnShareSuccess, so the entry call must come first.
    /// </summary>
    private BlessBagShareType m_ShareType;
    private _DBBlessBag m_ShareBlessBag;
    private bool m_FromBlessBag = false;

    private Tab_BlessBag m_tBlessbag = null;

    /// <summary>
    /// 祝福袋分享时的图标
    /// </summary>
    private byte[] m_IconBytes = null;

    /// <summary>
    /// QQ分享寶箱数据
    /// </summary>
    public class QQChestOp
    {
        public string token;    // 寶箱id
        public string owner;    // 邀请人
        public int total;   // 未知
        public int num; // 未知
        public int index;   // 未知
    }

    /// <summary>
    /// 寶箱数据
    /// </summary>
    public class QQChestData
    {
        public QQChestOp op = null;
    }

    /// <summary>
    /// 祝福袋分享数据
    /// </summary>
    public class QQChestResult
    {
        /// <summary>
        /// LitJson fills these classes by matching JSON keys to public field names, so the names
        /// must match the chest service reply.
        /// </summary>
        public int ret; // 0
        public string msg;
        public QQChestData data;
    }

    public void Share_BlessBag(BlessBagShareType shareType, _DBBlessBag shareBlessBag)
    {
        // The fields are assigned before the null checks, so an early return still leaves
        // m_FromBlessBag true and the bag stored.
        m_ShareType = shareType;
        m_FromBlessBag = true;
        m_ShareBlessBag = shareBlessBag;

        if (null == shareBlessBag || null == shareBlessBag.quest)
        {
            LogModule.ErrorLog(string.Format("shareBlessBag is null"));
            return;
        }

        // This row supplies the titles and content for the later share step, which reads it from
        // the field.
        m_tBlessbag = TableManager.GetBlessBagByID(shareBlessBag.quest.id, 0);
        if (null == m_tBlessbag)
        {
            LogModule.ErrorLog(string.Format("m_tBlessbag is null"));
            return;
        }

        // 创建分享URL
        if (PlatformHelper.RetData.platform == (int)LoginPlatform.LoginPlatformQQ)
        {
            LogModule.ErrorLog(string.Format("StartCoroutine(ShareBlessbagToQQCoroutine())"));
            StartCoroutine(ShareBlessbagToQQCoroutine());
        }
        else if (PlatformHelper.RetData.platform == (int)LoginPlatform.LoginPlatformWX)
        {
            LogModule.DebugLog("bless bag wx share, request url from server");

            // On WX only the URL request is sent here; the share continues in
            // ShareBlessbagToWeixin.
            CG_BLESS_BAG_SHARE_REQUIRE_URL_PAK packet = new CG_BLESS_BAG_SHARE_REQUIRE_URL_PAK();
            packet.data.guid = shareBlessBag.guid;
            packet.SendPacket();

            return;
        }
        else
        {
            LogModule.ErrorLog(string.Format("Share_BlessBag platform error"));
        }
    }

    /// <summary>
    /// This leaves m_FromBlessBag and m_ShareBlessBag as they are, sends no guid on WX, and does
    /// nothing on other platforms.
    /// </summary>
    public void Share_LuckEmperor(BlessBagShareType shareType, int blessbagID)
    {
        m_ShareType = shareType;

        m_tBlessbag = TableManager.GetBlessBagByID(blessbagID, 0);
        if (null == m_tBlessbag)
        {
            return;
        }

        if (PlatformHelper.RetData.platform == (int)LoginPlatform.LoginPlatformQQ)
        {
            StartCoroutine(ShareBlessbagToQQCoroutine());
        }
        else if (PlatformHelper.RetData.platform == (int)LoginPlatform.LoginPlatformWX)
        {
            LogModule.DebugLog("bless bag wx share, request url from server");

            CG_BLESS_BAG_SHARE_REQUIRE_URL_LUCKEMPEROR_PAK packet = new CG_BLESS_BAG_SHARE_REQUIRE_URL_LUCKEMPEROR_PAK();
            packet.SendPacket();
        }
    }

    /// <summary>
    /// This uses m_tBlessbag and m_ShareType from the earlier Share_ call; an empty URL or missing
    /// row shows the failure notice.
    /// </summary>
    public void ShareBlessbagToWeixin(string ShareURL)
    {
        if (null == m_tBlessbag || string.IsNullOrEmpty(ShareURL))
        {
            Utils.CenterNotice(9895); // 分享失败 
            LogModule.ErrorLog(string.Format("weixin share, fail 1"));
            return;
        }

        Action action = new Action(delegate()
        {
            if (null == m_IconBytes)
            {
                Utils.CenterNotice(9895); // 分享失败 
                LogModule.ErrorLog(string.Format("weixin share, fail 2"));
                return;
            }

            LogModule.DebugLog("share to weixin friend, " + ShareURL);

            if (m_ShareType == BlessBagShareType.Friend)
            {
                LogModule.DebugLog("share to weixin friend, " + ShareURL);

                // Completion is reported to the server before the SDK share call is made.
                OnShareSuccess();


                MsdkController.ShareToWeixinWithUrl(m_tBlessbag.WXShareTitle, m_tBlessbag.WXShareContent, ShareURL, "MSG_INVITE", m_IconBytes);
            }
            else if (m_ShareType == BlessBagShareType.Space)
            {
                LogModule.DebugLog("share to weixin space, " + ShareURL);

                OnShareSuccess();
                MsdkController.ShareToWeixinQuanWithUrl(m_tBlessbag.WXShareTitle, m_tBlessbag.WXShareContent, ShareURL, "MSG_INVITE", m_IconBytes);
            }
        });

        // The icon is cached after the first download, so later shares run the action at once;
        // otherwise it runs after the download.
        if (null != m_IconBytes)
        {
            action();
        }
        else
        {
            StartCoroutine(GetShareIcon(action));
        }
    }

    // 创建QQ宝箱并分享
    private IEnumerator ShareBlessbagToQQCoroutine()
    {
        if (null == PlatformHelper.RetData || null == m_tBlessbag)
        {
            Utils.CenterNotice(9895); // 分享失败 
            LogModule.ErrorLog(string.Format("qq share, fail 1"));
            yield break;
        }

        string chestid = string.Empty;
        string owner = string.Empty;

        // 请求创建宝箱
        string createUrl = CreateChestURL();
        LogModule.DebugLog("qq share, create chest url");
        UnityWebRequest www = UnityWebRequest.Get(createUrl);
        // Send yields until the request finishes; transport errors end the share with a notice.
        yield return www.Send();
        if (!string.IsNullOrEmpty(www.error))
        {
            Utils.CenterNotice(9895); // 分享失败 
            LogModule.ErrorLog("http error " + www.error);
            www.Dispose();
            yield break;
        }

        LogModule.DebugLog("create chest return text, " + www.downloadHandler.text);
        QQChestResult result = JsonMapper.ToObject<QQChestResult>(www.downloadHandler.text);
        if (null == result)
        {
            Utils.CenterNotice(9895); // 分享失败 
            LogModule.ErrorLog(string.Format("bless bag share to qq, parse json data error"));
            yield break;
        }

        // A ret of 0 means the chest was created; any other value shows the service's msg in a
        // message box and stops.
        if (result.ret == 0)
        {
            chestid = result.data.op.token;
            owner = result.data.op.owner;
        }
        else
        {
            MessageBoxController.OpenOK(result.msg, string.Empty, null, string.Empty, -1);
            LogModule.ErrorLog("create chest error, ret " + result.ret + " msg " + result.msg);
            yield break;
        }
        www.Dispose();

        // 分享宝箱地址
        Tab_BlessBagActivity tBlessBagAct = TableManager.GetBlessBagActivityByID((int)BlessBagActivityId.QQShareChestURLID, 0);
        if (null == tBlessBagAct)
        {
            LogModule.ErrorLog("qq share, get act error, id " + BlessBagActivityId.QQShareChestURLID);
            yield break;
        }

        // Example: Content "X", chest id "abc" and owner "u1" give
        // "X&from=game&chest_id=abc&invite_uin=u1".
        string shareUrl = string.Format("{0}&from=game&chest_id={1}&invite_uin={2}", tBlessBagAct.Content, chestid, owner);
        LogModule.DebugLog("qq share, share url " + shareUrl);

        Action action = new Action(delegate()
        {
            if (null == m_IconBytes)
            {
                Utils.CenterNotice(9895); // 分享失败 
                LogModule.ErrorLog(string.Format("qq share, fail 3"));
                return;
            }

            LogModule.DebugLog("share to qq friend, " + shareUrl);

            if (m_ShareType == BlessBagShareType.Friend)
            {
                OnShareSuccess();
                MsdkController.ShareToQQ(m_tBlessbag.QQShareTitle, m_tBlessbag.QQShareContent, shareUrl, m_IconBytes, GetShareIconUrl());
            }
            else if (m_ShareType == BlessBagShareType.Space)
            {
                OnShareSuccess();
                MsdkController.ShareToQZone(m_tBlessbag.QQShareTitle, m_tBlessbag.QQShareContent, shareUrl, m_IconBytes, GetShareIconUrl());
            }
        });

        if (null != m_IconBytes)
        {
            action();
        }
        else
        {
            // Yielding the nested enumerator runs the download inside this coroutine; the action
            // runs only if the download succeeds.
            yield return GetShareIcon(action);
        }
    }

    // 创建祝福袋宝箱地址
    private string CreateChestURL()
    {
        // Returns an empty string if either activity row is missing; otherwise it appends the
        // query parameters in a fixed order.
        Tab_BlessBagActivity tBlessbag = TableManager.GetBlessBagActivityByID((int)BlessBagActivityId.QQCreateChestURLID, 0);
        if (null == tBlessbag)
        {
            LogModule.ErrorLog(string.Format("qq share, get act error, id " + BlessBagActivityId.QQCreateChestURLID));
            return string.Empty;
        }

        StringBuilder Str = new StringBuilder();
        Str.Append(tBlessbag.Content);
        Str.Append("?appid=");
        Str.Append("YOUR_QQ_APP_ID");
        Str.Append("&openid=");
        // Without RetData, the openid and access_token keys are still appended, with empty values.
        if (null != PlatformHelper.RetData)
        {
            Str.Append(PlatformHelper.RetData.open_id);
        }
        Str.Append("&access_token=");
        if (null != PlatformHelper.RetData)
        {
            Str.Append(PlatformHelper.RetData.GetAccessToken());
        }
        Str.Append("&actid=");

        Tab_BlessBagActivity tBlessbag2 = TableManager.GetBlessBagActivityByID((int)BlessBagActivityId.QQActivityID, 0);
        if (null == tBlessbag2)
        {
            LogModule.ErrorLog(string.Format("qq share, get act error, id " + BlessBagActivityId.QQActivityID));
            return string.Empty;
        }
        Str.Append(tBlessbag2.Content);

        Str.Append("&_c=");
        Str.Append("page");
        Str.Append("&g_tk=");
        Str.Append("5381");
        Str.Append("&area=");
        Str.Append(2);
        Str.Append("&platid=");
        Str.Append(GameManager.SystemPlatId);
        Str.Append("&partition=");
        Str.Append(GlobeVar._GameConfig.m_nPartition.ToString());
        Str.Append("&roleid=");
        // The roleid key is left empty when no user is logged in.
        if (null != LoginData.user)
        {
            Str.Append(LoginData.user.guid.ToString());
        }

        return Str.ToString();
    }

    // 下载分享图标
    private IEnumerator GetShareIcon(Action action)
    {
        // The action runs only on a successful download; on failure nothing runs and no notice is
        // shown.
        WWW www = new WWW(GetShareIconUrl());
        yield return www;

        if (www.isDone && null == www.error && null != www.texture)
        {
            // The PNG bytes are cached in the component and reused by every later share it makes.
            m_IconBytes = www.texture.EncodeToPNG();
            if (null != action)
            {
                action();
            }
        }

        www.Dispose();
    }

    // 分享图标地址
    public static string GetShareIconUrl()
    {
        return StrDictionary.GetDicByID(10372);
    }

    // 分享成功，通知服务器
    public void OnShareSuccess()
    {
        // Only a share started by Share_BlessBag with a bag still pending is reported; otherwise
        // it logs and returns.
        if (!m_FromBlessBag || null == m_ShareBlessBag)
        {
            LogModule.ErrorLog("OnShareSuccess error, " + m_FromBlessBag + " " + (null != m_ShareBlessBag));
            return;
        }

        LogModule.DebugLog("share success, now send to server!");

        CG_BLESS_BAG_SHARE_COMPLETE_PAK packet = new CG_BLESS_BAG_SHARE_COMPLETE_PAK();
        packet.data.guid = m_ShareBlessBag.guid;
        packet.SendPacket();

        // Clearing the pending bag means one share reports a given bag once.
        m_ShareBlessBag = null;
        m_FromBlessBag = false;
    }
}

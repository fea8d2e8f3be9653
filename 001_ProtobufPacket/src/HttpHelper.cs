using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Security.Cryptography;

using UnityEngine;

using LitJson;

using Msdk;
using TencentLocation.Network;

using Games;
using Games.Protobuf;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;

/// <summary>
/// Http 帮助类
/// </summary>
public class HttpHelper
{
    /// <summary>
    /// 跳转平台URL
    /// </summary>
    public static void JumpPlat(PlatJumpType type)
    {
        LogModule.DebugLogFormat("Jump {0}", type);
        // Nothing opens when WGPlatform.Instance is null, including the cases that only use
        // PlatformHelper.
        if (WGPlatform.Instance == null)
        {
            return;
        }

        switch (type)
        {
            case PlatJumpType.WX_ATTENTION:
                // If the Weixin app is not installed, this case does nothing and shows no message.
                if (WGPlatform.Instance.WGIsPlatformInstalled(ePlatform.ePlatform_Weixin))
                {
                    WGPlatform.Instance.WGOpenWeiXinDeeplink(StrDictionary.GetDicByID(10400));
                }
                break;
            case PlatJumpType.WX_Gameline:
                PlatformHelper.OpenMsdkUrl(StrDictionary.GetDicByID(10401), false);
                break;
            case PlatJumpType.WX_ESports:
                PlatformHelper.OpenMsdkUrl(StrDictionary.GetDicByID(10402), false);
                break;
            case PlatJumpType.QQ_ESports:
                PlatformHelper.OpenMsdkUrl(StrDictionary.GetDicByID(10403), false);
                break;
            case PlatJumpType.Buluo:
                PlatformHelper.OpenMsdkUrl(StrDictionary.GetDicByID(10404), false);
                break;
            case PlatJumpType.KingCard:
                // Card holders go through PlatformHelper.GetKingCardJumpUrl; everyone else opens
                // dictionary entry 10441.
                if (GameManager.PlayerDataPool.isKingCard)
                {
                    PlatformHelper.GetKingCardJumpUrl();
                }
                else
                {
                    PlatformHelper.OpenMsdkUrl(StrDictionary.GetDicByID(10441), false);
                }
                break;
            case PlatJumpType.Traffic:
                PlatformHelper.OpenMsdkUrl(StrDictionary.GetDicByID(10416), false);
                break;
            case PlatJumpType.Credit:
                {
                    ProtobufPacket._MSDK msdkStruct = LoginData.SetMsdkInfo();
                    string url = StrDictionary.GetDicByID(10407);
                    Dictionary<string, string> argsDic = new Dictionary<string, string>();
                    argsDic.Add("rolename", ObjManager.MainPlayer.RoleName);
                    // BuildParamsUrlEncode adds no leading ? or &, so the rolename pair is joined
                    // directly onto the text of entry 10407.
                    url += BuildParamsUrlEncode(argsDic);

                    LogModule.DebugLogFormat("Credit url: {0}", url);
                    PlatformHelper.OpenMsdkUrl(url, false);
                }
                break;
            case PlatJumpType.ShareRedpacket:
                PlatformHelper.OpenMsdkUrl(StrDictionary.GetDicByID(10408), false);
                break;
            case PlatJumpType.HeartVip:
                {
                    string url = HttpHelper.HeartVipUrl(StrDictionary.GetDicByID(10415));
                    // An empty string from HeartVipUrl means one of its preconditions failed, and
                    // nothing is opened.
                    if (!string.IsNullOrEmpty(url))
                    {
                        PlatformHelper.OpenMsdkUrl(url, false);
                    }
                }
                break;
            case PlatJumpType.ProtectGrow:
                PlatformHelper.OpenMsdkUrl(StrDictionary.GetDicByID(10410), false);
                break;
            case PlatJumpType.QQ_GiftCenter:
                PlatformHelper.OpenMsdkUrl(StrDictionary.GetDicByID(10411), false);
                break;
            case PlatJumpType.Community:
                {
                    if (PlatformHelper.RetData == null)
                    {
                        return;
                    }

                    int nAreaId = -1;
                    // areaid copies RetData.platform when it is 1 or 2 and is -1 for any other
                    // platform. roleid is empty when there is no logged-in user.
                    if (PlatformHelper.RetData.platform == 1)
                    {
                        nAreaId = 1;
                    }
                    else if (PlatformHelper.RetData.platform == 2)
                    {
                        nAreaId = 2;
                    }

                    string strUrl = StrDictionary.GetDicByID(10412);
                    string roleId = LoginData.user == null ? string.Empty : LoginData.user.guid.ToString();

                    strUrl += Utils.AppendUrl("areaid", nAreaId.ToString(), true);
                    strUrl += Utils.AppendUrl("partition", PlayerPreferenceData.LastServer.ToString());
                    strUrl += Utils.AppendUrl("platid", GameManager.SystemPlatId.ToString());
                    strUrl += Utils.AppendUrl("roleid", roleId);
                    LogModule.DebugLog("open tencentCommunity h5 url:" + strUrl, true);
                    PlatformHelper.OpenTencentCommunityWebView(strUrl);
                }
                break;
            case PlatJumpType.SuperR:
                OpenSuperRUrl();
                break;
        }
    }

    /// <summary>
    /// 构造url参数
    /// </summary>
    private static string BuildParams(Dictionary<string, string> args)
    {
        List<string> lst = new List<string>();
        foreach (var item in args)
        {            
            // Neither keys nor values are escaped, so callers must pass URL-safe text. An empty
            // dictionary gives an empty string.
            lst.Add(string.Format("{0}={1}", item.Key, item.Value));
        }
        string result = string.Join("&", lst.ToArray());
        return result;
    }

    /// <summary>
    /// 构造url参数
    /// </summary>
    private static string BuildParamsUrlEncode(Dictionary<string, string> args)
    {
        List<string> lst = new List<string>();
        foreach (var item in args)
        {
            lst.Add(string.Format("{0}={1}", item.Key, WWW.EscapeURL(item.Value)));
        }
        string result = string.Join("&", lst.ToArray());
        return result;
    }

    /// <summary>
    /// Blocks the calling thread until the whole response body is read. A failed connection or an
    /// error status surfaces as a WebException from GetResponse, not as a return value.
    /// </summary>
    public static string Post(string url, string content)
    {
        string ret = string.Empty;

        HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
        req.Method = "POST";
        req.ContentType = "application/x-www-form-urlencoded";

        byte[] bs = Encoding.UTF8.GetBytes(content);
        // ContentLength is the UTF-8 byte count, not the string length, and it is set before the
        // request stream is opened.
        req.ContentLength = bs.Length;

        using (Stream reqStream = req.GetRequestStream())
        {
            reqStream.Write(bs, 0, bs.Length);
            reqStream.Close();
        }

        HttpWebResponse res = (HttpWebResponse)req.GetResponse();
        Stream stream = res.GetResponseStream();
        using (StreamReader sr = new StreamReader(stream, Encoding.UTF8))
        {
            ret = sr.ReadToEnd();            
        }

        return ret;
    }

    public static void Test()
    {
        string url = "http://msdktest.tencent-cloud.net/relation/get_vip_rich_info?";
        Dictionary<string, string> argsDic = new Dictionary<string, string>();
        // The query carries the server time, the QQ app id, an MD5 signature over a constant
        // joined with that same time, the open id and encode=2. The body repeats the app id and
        // open id and adds the access token.
        argsDic.Add("timestamp", GameManager.ServerAnsiTime.ToString());
        argsDic.Add("appid", MsdkController.QQappid);
        argsDic.Add("sig", Utils.GetStringMD5("YOUR_SIG_SECRET" + GameManager.ServerAnsiTime));
        argsDic.Add("openid", PlatformHelper.RetData.open_id);
        argsDic.Add("encode", "2");

        url += BuildParams(argsDic);

        Dictionary<string, string> bodyDic = new Dictionary<string, string>();
        bodyDic.Add("appid", MsdkController.QQappid);
        bodyDic.Add("openid", PlatformHelper.RetData.open_id);
        bodyDic.Add("accessToken", PlatformHelper.RetData.GetAccessToken());
        string body = BuildParams(bodyDic);

        // The request goes out twice: once synchronously through Post, with its result discarded,
        // and once as a WWW form coroutine.
        Post(url, body);

        WWWForm form = new WWWForm();
        form.AddField("appid", MsdkController.QQappid);
        form.AddField("openid", PlatformHelper.RetData.open_id);
        form.AddField("accessToken", PlatformHelper.RetData.GetAccessToken());

        Runnable.Run(DoRequest(url, form));
    }

    public static void Test1()
    {
        string url = "http://test-host.example/";
        Dictionary<string, string> argsDic = new Dictionary<string, string>();
        argsDic.Add("int", "6");

        // Sends int=6 both as a blocking Post and through the WWW coroutine.
        string post = Post(url, BuildParams(argsDic));

        WWWForm form = new WWWForm();
        form.AddField("int", 6);

        Runnable.Run(DoRequest(url, form));
    }
    private static System.Collections.IEnumerator DoRequest(string url, WWWForm form)
    {
        WWW getData = new WWW(url, form);
        // Yielding the WWW object suspends the coroutine until the request finishes; error is null
        // on success.
        yield return getData;
        Debug.Log(getData.error);
    }

    /// <summary>
    /// 心动VIP链接
    /// </summary>
    public static string HeartVipUrl(string reg = "1")
    {
        string url = string.Empty;
        if (PlatformHelper.RetData == null)
        {
            return url;
        }
        if (LoginData.user == null)
        {
            return url;
        }
        if (ObjManager.MainPlayer == null)
        {
            return url;
        }
        if (WGPlatform.Instance == null)
        {
            return url;
        }

        // Only system platform ids 0 and 1 are handled. RetData.platform must also be 1 or 2,
        // otherwise the empty url is returned.
        if (GameManager.SystemPlatId != 0 && GameManager.SystemPlatId != 1)
        {
            return url;
        }

        if (PlatformHelper.RetData.platform == 2 || PlatformHelper.RetData.platform == 1)
        {
            // 由集成侧提供，填入平台分配给游戏的游戏标识
            string gid = StrDictionary.GetDicByID(10413);
            string pid = StrDictionary.GetDicByID(10414);
            string appkey = StrDictionary.GetDicByID(11216);

            JsonData json = new JsonData();
            json["gid"] = gid;
            json["pid"] = pid;
            json["reg"] = reg;
            if (GameManager.SystemPlatId == 0)
            {
                json["plat"] = StrDictionary.GetDicByID(11210);
            }
            else
            {
                json["plat"] = StrDictionary.GetDicByID(11211);
            }

            // Platform 2 selects entries 11212 and 11215 and the QQ app id; platform 1 selects
            // entries 11213 and 11214 and the WX app id.
            json["ch"] = PlatformHelper.RetData.platform == 2 ? StrDictionary.GetDicByID(11212) : StrDictionary.GetDicByID(11213);
            json["area"] = PlatformHelper.RetData.platform == 2 ? StrDictionary.GetDicByID(11215) : StrDictionary.GetDicByID(11214);
            json["part"] = PlayerPreferenceData.LastServer.ToString();
            json["openid"] = PlatformHelper.RetData.open_id;
            json["appid"] = PlatformHelper.RetData.platform == 2 ? MsdkController.QQappid : MsdkController.WXappid;
            json["role"] = LoginData.user.guid.ToString();
            json["msdkt"] = PlatformHelper.RetData.GetAccessToken();
            json["t"] = GameManager.ServerAnsiTime.ToString();
            // Random.Range with int arguments excludes its upper bound, so r runs from 0 to 9998.
            json["r"] = UnityEngine.Random.Range(0, 9999).ToString();
            json["ava"] = string.Format("http://avatar-host.example/{0}.png", GameManager.PlayerDataPool.Icon);
            json["nick"] = ObjManager.MainPlayer.RoleName;
            json["channelid"] = LoginData.InstallChannelId;

            string result = Encode(json.ToJson(), appkey);

            // The encoded payload, gid and pid fill template 10409 in that order.
            url = string.Format(StrDictionary.GetString(10409, result, gid, pid));
        }

        return url;
    }

    /// <summary>
    /// 计算url
    /// </summary>
    private static string Encode(string jsonString, string secret)
    {
        // The Base64 text is made URL-safe by swapping + and / for - and _ and dropping the =
        // padding.
        string content = Convert.ToBase64String(UTF8Encoding.UTF8.GetBytes(jsonString));
        content = content.Replace("+", "-").Replace("/", "_").Replace("=", string.Empty);
        MD5 md5 = MD5.Create();
        // MD5 of the encoded text plus the secret becomes 32 uppercase hex digits. Characters 8 to
        // 23 are kept and lowercased, so the result is the encoded text followed by 16 hex
        // characters.
        string seal = BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(content + secret))).Replace("-", "").Substring(8, 16).ToLower();
        return content + seal;
    }

    /// <summary>
    /// 超R玩家平台活动
    /// </summary>
    public static void OpenSuperRUrl()
    {
        // Needs both a logged-in user and platform login data, otherwise nothing opens.
        if (LoginData.user == null || PlatformHelper.RetData == null)
        {
            return;
        }

        // 游戏的唯一标识，由第三方提供
        StringBuilder strBuilder = new StringBuilder();
        strBuilder.Append(StrDictionary.GetDicByID(10836));
        strBuilder.Append(Utils.AppendUrl("game_id", "GAME_ID_PLACEHOLDER", true));
        strBuilder.Append(Utils.AppendUrl("source", "sample_source", false));
        // 角色 id
        strBuilder.Append(Utils.AppendUrl("role_id", Utils.GuidHex(LoginData.user.guid), false));
        // 角色 name，为空也需透传
        strBuilder.Append(Utils.AppendUrl("role_name", string.Empty, false));
        // 区id，为空也需透传
        strBuilder.Append(Utils.AppendUrl("area_id", PlayerPreferenceData.LastServer.ToString(), false));
        // 分区id，为空也需透传
        strBuilder.Append(Utils.AppendUrl("partition_id", string.Empty, false));
        // 终端区分 0 表示 iOS、1 表示 Android，如果游戏属于多终端游戏，该id 为对应终端的系统id
        strBuilder.Append(Utils.AppendUrl("system_id", GameManager.SystemPlatId.ToString(), false));
        // 区分平台，0:游客、1:wx、2:qq
        strBuilder.Append(Utils.AppendUrl("plat_id", PlatformHelper.RetData.platform.ToString(), false));

        LogModule.DebugLog(strBuilder, true);
        PlatformHelper.OpenMsdkUrl(strBuilder.ToString(), false);
    }
}

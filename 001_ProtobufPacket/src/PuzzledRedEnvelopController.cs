/*
 * Drives a red-envelope event panel with an activity time label and two share buttons. OnEnable
 * publishes the static instance, sets the labels and loads the title, text, URLs and Ark scene
 * from the string dictionary; OnDisable clears the instance. Sharing follows a platform split. QQ
 * friends receive an Ark message built by GetJsonStr. QZone and WX shares first download the image
 * in a coroutine and send it through MsdkController as JPG bytes.
 */
using UnityEngine;
using System.Collections;
using Games.Table;
using Games.GlobeDefine;
using System.Collections.Generic;
using po;
using LitJson;
using Msdk;

public class PuzzledRedEnvelopController : MonoBehaviour
{
    public UILabel m_ActivityTimeLabel;
    public UILabel m_ShareToQuanLabel;

    private static PuzzledRedEnvelopController _Ins = null;
    public static PuzzledRedEnvelopController Instance { get { return _Ins; } }

    private string m_szTitle = string.Empty;
    private string m_szContent = string.Empty;
    private string m_szShareURL = string.Empty;
    private string m_szImgURL = string.Empty;
    private string m_szArkSceneID = string.Empty;
    private string m_szArkImgURL = string.Empty;

    void OnEnable()
    {
        _Ins = this;
        // InitUI runs before the share strings are loaded; it reads only config values and
        // dictionary ids, not these fields.
        InitUI();

        m_szTitle = StrDictionary.GetClientDictionaryString("#{11165}");
        m_szContent = StrDictionary.GetClientDictionaryString("#{11166}");
        m_szShareURL = StrDictionary.GetClientDictionaryString("#{11143}");
        m_szImgURL = StrDictionary.GetClientDictionaryString("#{10372}");

        m_szArkSceneID = StrDictionary.GetClientDictionaryString("#{11167}");
        m_szArkImgURL = StrDictionary.GetClientDictionaryString("#{11168}");
    }

    void OnDisable()
    {
        _Ins = null;
    }

    void InitUI()
    {
        UpdateTime();
        // The second button's label depends on the platform; on any other platform it keeps its
        // authored text.
        if (PlatformHelper.RetData.platform == (int)Platform.QQ)
        {
            m_ShareToQuanLabel.text = StrDictionary.GetDicByID(11141);
        }
        else if (PlatformHelper.RetData.platform == (int)Platform.WX)
        {
            m_ShareToQuanLabel.text = StrDictionary.GetDicByID(11142);
        }
    }

    void UpdateTime()
    {
        long BeginDate = GlobeVar._GameConfig.m_PuzzledRedEnvelopBeginTime;
        // Same digit-pair layout as the begin time: for example, 1122334455 yields month 11, day
        // 22, hour 33 and minute 44, and the last pair is dropped.
        int startMonth = (int)(BeginDate / 100000000 % 100);
        int startDay = (int)(BeginDate / 1000000 % 100);
        int startHour = (int)(BeginDate / 10000 % 100);
        int startMinute = (int)(BeginDate / 100 % 100);

        long EndDate = GlobeVar._GameConfig.m_PuzzledRedEnvelopEndTime;
        int endMonth = (int)(EndDate / 100000000 % 100);
        int endDay = (int)(EndDate / 1000000 % 100);
        int endHour = (int)(EndDate / 10000 % 100);
        int endMinute = (int)(EndDate / 100 % 100);

        m_ActivityTimeLabel.text = StrDictionary.GetClientDictionaryString("#{11139}", startMonth, startDay, startHour, startMinute, endMonth, endDay, endHour, endMinute);
    }

    public void OnShareToFriendClick()
    {
        if (PlatformHelper.RetData.platform == (int)Platform.QQ)
        {
            string strContent = GetJsonStr();
            LogModule.DebugLog(strContent, true);
            // The message is sent even when GetJsonStr returned an empty string because login data
            // was missing.
            WGPlatform.Instance.WGSendToQQWithArk(eQQScene.QQScene_Session, m_szTitle, m_szContent, MsdkController.GetQQGameCenterUrl(), m_szImgURL, strContent);
        }
        else if (PlatformHelper.RetData.platform == (int)Platform.WX)
        {
            StartCoroutine(ShareToWX(eWechatScene.WechatScene_Session));
        }
    }

    public void OnShareToQuanClick()
    {

        // The second share button maps to QZone on QQ and to the Timeline scene on WX.
        if (PlatformHelper.RetData.platform == (int)Platform.QQ)
        {
            StartCoroutine(ShareToQZone());
        }
        else if (PlatformHelper.RetData.platform == (int)Platform.WX)
        {
            StartCoroutine(ShareToWX(eWechatScene.WechatScene_Timeline));
        }
    }

    IEnumerator ShareToQZone()
    {
        if (Msdk.WGPlatform.Instance == null)
        {
            yield return null;
        }

        var strImgURL = m_szImgURL;
        // The coroutine resumes once the download finishes; a null texture ends it without
        // sharing.
        WWW webTexture = new WWW(strImgURL);
        yield return webTexture;

        if (webTexture.texture != null)
        {
            var data = webTexture.texture.EncodeToJPG(100);
            MsdkController.ShareToQZone(m_szTitle, m_szContent, m_szShareURL, data, m_szImgURL);
        }
    }

    IEnumerator ShareToWX(eWechatScene eShareScene)
    {
        if (Msdk.WGPlatform.Instance == null)
        {
            yield return null;
        }

        var strImgURL = m_szImgURL;
        WWW webTexture = new WWW(strImgURL);
        yield return webTexture;

        if (webTexture.texture != null)
        {
            var data = webTexture.texture.EncodeToJPG(100);
            // Only Session and Timeline lead to a share call.
            if (eShareScene == eWechatScene.WechatScene_Session)
            {
                MsdkController.ShareToWeixinWithUrl(m_szTitle, m_szContent, m_szShareURL, "MSG_INVITE", data);
            }
            else if (eShareScene == eWechatScene.WechatScene_Timeline)
            {
                MsdkController.ShareToWeixinQuanWithUrl(m_szTitle, m_szContent, m_szShareURL, "MSG_INVITE", data);
            }
        }
    }

    public string GetJsonStr()
    {
        var loginRet = PlatformHelper.RetData;
        // The result is empty when there is no platform login data or user.
        if (loginRet == null || LoginData.user == null)
            return string.Empty;
        ArkJsonImgBtn message = new ArkJsonImgBtn();
        message.app = "YOUR_ARK_APP_NAME";
        message.view = "commonView";
        message.desc = m_szContent;
        message.prompt = StrDictionary.GetClientDictionaryString("#{11169}");
        message.config.forward = 0;
        message.config.type = "normal";
        message.meta.shareData.appid = MsdkController.QQappid;
        message.meta.shareData.openId = loginRet.open_id;
        message.meta.shareData.scene = m_szArkSceneID;
        // Escaped before being embedded in the JSON payload.
        message.meta.shareData.url = WWW.EscapeURL(m_szArkImgURL);
        message.ver = "1.0.0.1";
        return JsonMapper.ToJson(message);
    }
}

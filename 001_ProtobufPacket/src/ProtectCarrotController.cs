/*
 * Drives an event panel that shows its time window, a drop preview and share buttons. OnEnable
 * publishes the static instance, refreshes the label and preview, and loads the share title, text
 * and URLs from the string dictionary; OnDisable clears the instance. Share clicks branch on the
 * login platform. The QQ friend path sends an Ark message built by GetJsonStr. The QZone and WX
 * paths run coroutines that download the share image and pass it to MsdkController as JPG bytes.
 * OnShareBtnClick opens the confirm panel, and each choice closes it.
 */
using UnityEngine;
using System.Collections;
using Games.Table;
using Games.GlobeDefine;
using po;
using LitJson;
using Msdk;

public class ProtectCarrotController : MonoBehaviour 
{
    public DropPreviewItem[] m_uiDropItemArray;
    public UIGrid m_PreViewGrid;
    public UILabel m_ProtectCarrotTimeLabel;
    public GameObject m_ShareConfirmObj;
    public UILabel m_ConfirmSpaceLabel;

    /// <summary>
    /// Non-null only while the panel is enabled.
    /// </summary>
    private static ProtectCarrotController _Ins;
    public static ProtectCarrotController Instance { get { return _Ins; } }

    public enum ProtectCarrotShareType
    {
        Invalid = 0,
        Friend,         // 分享到好友
        Space,          // 分享到空间
        Max
    }

    /// <summary>
    /// Records the last share choice; it is reset to Invalid when the confirm panel opens or is
    /// closed.
    /// </summary>
    private static ProtectCarrotShareType _ShareType = ProtectCarrotShareType.Invalid;
    private string m_szTitle = string.Empty;
    private string m_szContent = string.Empty;
    private string m_szShareURL = string.Empty;
    private string m_szImgURL = string.Empty;
    private string m_szArkSceneID = string.Empty;
    private string m_szArkImgURL = string.Empty;

    void OnEnable()
    {
        _Ins = this;
        UpdateTime();
        UpdatePreViewDrop();

        // These strings are reloaded on every enable and every share path reads them, so they must
        // be loaded before any share button is used.
        m_szTitle = StrDictionary.GetClientDictionaryString("#{11144}");
        m_szContent = StrDictionary.GetClientDictionaryString("#{11145}");
        m_szShareURL = StrDictionary.GetClientDictionaryString("#{11146}");
        m_szImgURL = StrDictionary.GetClientDictionaryString("#{10372}");

        m_szArkSceneID = StrDictionary.GetClientDictionaryString("#{11147}");
        m_szArkImgURL = StrDictionary.GetClientDictionaryString("#{11162}");
    }

    void OnDisable()
    {
        _Ins = null;
    }

    public void UpdatePreViewDrop()
    {
        int DropId = GlobeVar._GameConfig.m_nProtectCarrotDropID;
        var dic = TableManager.GetDropPreviewByID(DropId, 0);
        if (dic == null)
            return;

        int count = dic.getDropPreviewCount();
        System.Collections.Generic.List<int> dropItemIdList = new System.Collections.Generic.List<int>();
        // Entries of -1 are skipped, so the list is compacted and the slots fill without gaps.
        for (int i = 0; i < count; ++i)
        {
            int dropItemId = dic.GetDropPreviewbyIndex(i);
            if (dropItemId == -1)
                continue;
            dropItemIdList.Add(dropItemId);
        }

        // The first list.Count slots show drops in order and the rest are hidden. For example, 3
        // ids and 5 slots refresh slots 0-2 and hide 3-4; ids beyond the slot count are not shown.
        for (int i = 0; i < m_uiDropItemArray.Length; ++i)
        {
            if (i >= dropItemIdList.Count)
                m_uiDropItemArray[i].SetActive(false);
            else
            {
                m_uiDropItemArray[i].SetActive(true);
                m_uiDropItemArray[i].Refresh(dropItemIdList[i]);
            }
        }

        // Asks the grid to re-lay out, since hidden slots would otherwise leave gaps.
        m_PreViewGrid.repositionNow = true;
    }

    void UpdateTime()
    {
        long ActivityBeginTime = GlobeVar._GameConfig.m_ProtectCarrotBeginTime;
        // The config value is read as decimal digit pairs: month at 10^8, day at 10^6, hour at
        // 10^4 and minute at 10^2. The lowest two digits and anything above the month are dropped;
        // for example, 1122334455 gives month 11, day 22, hour 33 and minute 44.
        int startMonth = (int) (ActivityBeginTime / 100000000 % 100);
        int startDay = (int)(ActivityBeginTime / 1000000 % 100);
        int startHour = (int)(ActivityBeginTime / 10000 % 100);
        int startMinute = (int)(ActivityBeginTime / 100 % 100);

        long ActivityEndTime = GlobeVar._GameConfig.m_ProtectCarrotEndTime;
        int endMonth = (int)(ActivityEndTime / 100000000 % 100);
        int endDay = (int)(ActivityEndTime / 1000000 % 100);
        int endHour = (int)(ActivityEndTime / 10000 % 100);
        int endMinute = (int)(ActivityEndTime / 100 % 100);

        m_ProtectCarrotTimeLabel.text = StrDictionary.GetClientDictionaryString("#{10871}", startMonth, startDay, startHour, startMinute, endMonth, endDay, endHour, endMinute);
    }

    public void OnShareBtnClick()
    {
        _ShareType = ProtectCarrotShareType.Invalid;
        if (PlatformHelper.RetData.platform == (int)Platform.QQ)
        {
            // On a platform other than QQ or WX the label keeps its previous text, but the panel
            // still opens.
            m_ConfirmSpaceLabel.text = StrDictionary.GetDicByID((int)TipStringInfo.ShareToQZoneTipsTitle);
        }
        else if (PlatformHelper.RetData.platform == (int)Platform.WX)
        {
            m_ConfirmSpaceLabel.text = StrDictionary.GetDicByID((int)TipStringInfo.ShareToWXClickTipsTitle);
        }
        m_ShareConfirmObj.SetActive(true);
    }

    public void OnShareToFriendClick()
    {
        _ShareType = ProtectCarrotShareType.Friend;
        m_ShareConfirmObj.SetActive(false);

        if (PlatformHelper.RetData.platform == (int)Platform.QQ)
        {
            string strContent = GetJsonStr();
            LogModule.DebugLog(strContent, true);
            // strContent is the Ark JSON; it is an empty string when login data is missing.
            WGPlatform.Instance.WGSendToQQWithArk(eQQScene.QQScene_Session, m_szTitle, m_szContent, MsdkController.GetQQGameCenterUrl(), m_szImgURL, strContent);
        }
        else if (PlatformHelper.RetData.platform == (int)Platform.WX)
        {
            StartCoroutine(ShareToWX(eWechatScene.WechatScene_Session));
        }
    }

    public void OnShareToSpaceClick()
    {
        _ShareType = ProtectCarrotShareType.Space;
        m_ShareConfirmObj.SetActive(false);
        if (PlatformHelper.RetData.platform == (int)Platform.QQ)
        {
            StartCoroutine(ShareToQZone());
        }
        else if (PlatformHelper.RetData.platform == (int)Platform.WX)
        {
            StartCoroutine(ShareToWX(eWechatScene.WechatScene_Timeline));
        }
    }

    public void OnShareCloseClick()
    {
        _ShareType = ProtectCarrotShareType.Invalid;
        m_ShareConfirmObj.SetActive(false);
    }

    IEnumerator ShareToQZone()
    {
        if (Msdk.WGPlatform.Instance == null)
        {
            yield return null;
        }

        var strImgURL = m_szImgURL;
        // Yielding the WWW waits for the download; only a non-null texture is encoded and shared.
        WWW webTexture = new WWW(strImgURL);
        yield return webTexture;

        if (webTexture.texture != null)
        {
            // The image is encoded as a quality-100 JPG, and both the bytes and the image URL are
            // passed on.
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
            // Only Session and Timeline are handled; any other scene value downloads the image and
            // sends nothing.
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
        // Returns an empty string when there is no platform login data or logged-in user, rather
        // than building a partial payload.
        if (loginRet == null || LoginData.user == null)
            return string.Empty;
        ArkJsonImgBtn message = new ArkJsonImgBtn();
        message.app = "YOUR_ARK_APP_NAME";
        message.view = "commonView";
        message.desc = m_szContent;
        message.prompt = StrDictionary.GetClientDictionaryString("#{11163}");
        message.config.forward = 0;
        message.config.type = "normal";
        message.meta.shareData.appid = MsdkController.QQappid;
        message.meta.shareData.openId = loginRet.open_id;
        message.meta.shareData.scene = m_szArkSceneID;
        // The image URL is escaped because it is embedded as a value inside the JSON share data.
        message.meta.shareData.url = WWW.EscapeURL(m_szArkImgURL);
        message.ver = "1.0.0.1";
        // LitJson serializes the nested config and meta objects into the Ark payload.
        return JsonMapper.ToJson(message);
    }
}

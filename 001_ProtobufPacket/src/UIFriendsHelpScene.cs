/*
 * Runs the friend-help window for one help scene and holds the sharing helpers that the home page
 * items also call. OpenWindow passes the scene through UIManager to OnOpenSuccess, which calls
 * Init on the live instance. Init starts the remote status query, loads the table row whose id
 * equals the scene value, and fills the reward preview and description. The share button sends
 * either a WeChat mini-app message with a downloaded thumbnail or a QQ ark message built by
 * GetJsonStr. The query reply sets the open or closed view and the remaining-count text.
 */
using System.Collections;
using System.Collections.Generic;
using Games;
using Games.Table;
using Msdk;
using ProtobufPacket;
using UnityEngine;
using LitJson;

public class UIFriendsHelpScene : MonoBehaviour
{
    public static UIFriendsHelpScene _instance = null;

    public DropPreviewItem[] m_uiDropItemArray = null;//奖励UI
    public UIGrid m_AwardGrid = null;//奖励Table

    public UILabel m_Desc;
    public UILabel m_TimesDesc;

    public GameObject m_OpenObj;
    public GameObject m_CloseObj;

    /// <summary>
    /// Stays null when the table row is missing, which makes the preview and description updates
    /// return early.
    /// </summary>
    public Tab_FriendHelp m_TabFriendsHelp = null;
    public GlobeDefine.FriendsHelpSceneType m_FriendsHelpScene;

    void Awake()
    {
        _instance = this;
    }

    void OnDestroy()
    {
        _instance = null;
    }

    private void Init(List<object> objList)
    {
        if (null == objList || objList.Count < 1)
        {
            return;
        }
        m_FriendsHelpScene = (GlobeDefine.FriendsHelpSceneType)objList[0];
        // The query starts before the table lookup and runs whether or not the row is found.
        QueryFriendsHelpRetByType(m_FriendsHelpScene);
        Tab_FriendHelp tab = Games.Table.TableManager.GetFriendHelpByID((int)m_FriendsHelpScene, 0);
        if (null == tab)
        {
            LogModule.ErrorLog("get friendsHelp table fail.");
            return;
        }
        m_TabFriendsHelp = tab;

        UpdatePreViewDrop();
        UpdateDesc();
    }

    public static void OpenWindow(GlobeDefine.FriendsHelpSceneType scene)
    {
        // The scene travels as the first element of the parameter list and is cast back in Init.
        UIManager.ShowUI(UIInfo.UiFriendHelpSceneRoot, OnOpenSuccess, new List<object>() { scene });
    }

    private static void OnOpenSuccess(bool bSuccess, object param)
    {
        // Nothing is initialised if the UI failed to open or no instance is alive yet.
        if (!bSuccess || null == _instance)
        {
            return;
        }
        List<object> objList = param as List<object>;
        if (null == objList || objList.Count < 1)
        {
            return;
        }
        _instance.Init(objList);
    }

    public void OnShareClick()
    {
        Msdk.LoginRet retData = PlatformHelper.RetData;
        if (null == retData)
        {
            return;
        }
        // Platform 1 goes to the WeChat mini-app share and platform 2 to the QQ ark share; any
        // other value sends nothing.
        if (retData.platform == 1)
        {
            //微信
            StartCoroutine(SendToWXWithMiniApp(m_TabFriendsHelp,  m_FriendsHelpScene));
        }
        else if (retData.platform == 2)
        {
            //QQ
            StartCoroutine(ShareToQQWithArk(m_TabFriendsHelp, m_FriendsHelpScene));
        }
    }

    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.UiFriendHelpSceneRoot);
    }

    public static IEnumerator SendToWXWithMiniApp(Tab_FriendHelp tabFriendHelp, GlobeDefine.FriendsHelpSceneType type)
    {
        if (null == WGPlatform.Instance || null == tabFriendHelp)
        {
            yield break;
        }
        string thumbImgUr = tabFriendHelp.ShareThumbImgUrl;
        // The thumbnail is downloaded first, and a download error or a null texture ends the
        // coroutine without sending.
        WWW www = new WWW(thumbImgUr);
        yield return www;
        if (!string.IsNullOrEmpty(www.error))
        {
            yield break;
        }

        if (null != www.texture)
        {
            eWechatScene scene = eWechatScene.WechatScene_Session;
            string title = tabFriendHelp.ShareDesc;
            string desc = tabFriendHelp.ShareDesc;
            // The image is sent as JPG bytes at quality 100, with its length passed alongside.
            byte[] img = www.texture.EncodeToJPG(100);
            // Title and description both use ShareDesc. The link and the mini-app path come from
            // the friend-help data for this scene type, and the mini-app user name comes from
            // dictionary entry 10426.
            string url = GameManager.PlayerDataPool.FriendsHelp.GetFriendsHelpH5Url(type);
            string userName = StrDictionary.GetDicByID(10426);
            string path = GameManager.PlayerDataPool.FriendsHelp.GetMiniAppPath(type);
            bool iswithShareTicket = false;
            string wxAppId = string.Empty;
            string miniProgramType = string.Empty;
            string tag = string.Empty;
            eMiniProgramType programeType = eMiniProgramType.ProgramType_Release;
            string extInfo = string.Empty;
            WGPlatform.Instance.WGSendToWXWithMiniApp(scene, title, desc, img, img.Length, url, userName, path, iswithShareTicket, wxAppId, miniProgramType, tag, programeType, extInfo);
        }
    }

    /// <summary>
    /// ark消息
    /// </summary>
    public static IEnumerator ShareToQQWithArk(Tab_FriendHelp tabFriendHelp, GlobeDefine.FriendsHelpSceneType type)
    {
        if (null == WGPlatform.Instance || null == tabFriendHelp)
        {
            yield break;
        }
        string url = tabFriendHelp.ShareThumbImgUrl;
        string title = tabFriendHelp.ShareTitle;
        string desc = tabFriendHelp.ShareDesc;
        string content = GetJsonStr(tabFriendHelp, type);
        LogModule.DebugLog(content);
        // GetJsonStr returns an empty string when login data or the table row is missing, and then
        // nothing is sent.
        if (string.IsNullOrEmpty(content))
        {
            yield break;
        }
        WGPlatform.Instance.WGSendToQQWithArk(eQQScene.QQScene_Session, title, desc, MsdkController.GetQQGameCenterUrl(), url, content);
    }

    /// <summary>
    /// 填充json
    /// </summary>
    /// <returns></returns>
    public static string GetJsonStr(Tab_FriendHelp tabFriendHelp, GlobeDefine.FriendsHelpSceneType type)
    {
        Msdk.LoginRet retData = PlatformHelper.RetData;
        ProtobufPacket._User user = LoginData.user;
        if (null == retData || null == user || null == tabFriendHelp)
        {
            return string.Empty;
        }
        string thumbImgUr = tabFriendHelp.ShareThumbImgUrl;
        string arkSceneID = tabFriendHelp.ArkSceneId.ToString();
        // The image URL, nickname and avatar URL are URL-escaped before they go into the JSON.
        string escapeIcon = WWW.EscapeURL(thumbImgUr);
        string userName = retData.open_id;
        string extName = WWW.EscapeURL(GameManager.PlayerDataPool.Name);
        string myPictureUrl = GameManager.PlayerDataPool.m_MsdkData.GetMyPictureUrl(MsdkData.MyPictureScale.Large);
        string escapeMyPictureUrl = WWW.EscapeURL(myPictureUrl);
        // Uses the same GetMiniAppToken that the status query sends, keyed by open id and scene
        // type.
        string sig = GameManager.PlayerDataPool.FriendsHelp.GetMiniAppToken(userName, type);
        // The JSON is built by concatenation. It holds a view description and config, then
        // meta.shareData with app id, open id, ark scene and image URL. An extData object inside
        // carries nickname, avatar, open id, current server time, numeric scene type and sig.
        string content = "{" +
                         "\"app\": \"YOUR_ARK_APP_NAME\"," +
                         "\"view\": \"commonView\"," +
                         "\"desc\": \"游戏分享\"," +
                         "\"prompt\": \"[云梦四时歌]好友助力\"," +
                         "\"ver\": \"1.0.0.1\"," +
                         "\"config\": {" +
                         "\"forward\": 0," +
                         "\"type\": \"normal\"" +
                         "}," +
                         "\"meta\": {" +
                         "\"shareData\": {" +
                         "\"appid\": \"YOUR_QQ_APP_ID\"," +
                         "\"openId\":\"" + userName + "\"," +
                         "\"scene\": \"" + arkSceneID + "\"," +
                         "\"url\":\"" + escapeIcon + "\"," +
                         "\"extData\": {" +
                         "\"nickName\":\"" + extName + "\"," +
                         "\"avatarUrl\":\"" + escapeMyPictureUrl + "\"," +
                         "\"gameOpenid\":\"" + userName + "\"," +
                         "\"shareTime\":\"" + GameManager.ServerAnsiTime.ToString() + "\"," +
                         "\"type\":\"" + (int)type + "\"," +
                         "\"sig\":\"" + sig + "\"" +
                         "}" +
                         "}" +
                         "}" +
                         "}";
        return content;
    }

    #region 数据处理

    /// <summary>
    /// 更新预览Drop
    /// </summary>
    public void UpdatePreViewDrop()
    {
        if (null == m_TabFriendsHelp)
        {
            return;
        }
        Games.Table.Tab_DropPreview drop = Games.Table.TableManager.GetDropPreviewByID(m_TabFriendsHelp.PreViewId, 0);
        if (null == drop)
        {
            return;
        }
        int dropCount = drop.getDropPreviewCount();
        List<int> dropList = new List<int>();

        for (int i = 0; i < dropCount; i++)
        {
            int dropId = drop.GetDropPreviewbyIndex(i);
            if (dropId == -1)
            {
                continue;
            }
            dropList.Add(dropId);
        }

        for (int i = 0; i < m_uiDropItemArray.Length; i++)
        {
            if (i >= dropList.Count)
            {
                m_uiDropItemArray[i].SetActive(false);
                continue;
            }
            m_uiDropItemArray[i].SetActive(true);
            m_uiDropItemArray[i].Refresh(dropList[i]);
        }
        m_AwardGrid.repositionNow = true;
    }

    private void UpdateDesc()
    {
        if (null == m_TabFriendsHelp)
        {
            return;
        }
        // Only the Stamina scene treats StrDicId as a format string, filling it with doTimes from
        // the stamina help record, or 0 when there is none.
        if (m_FriendsHelpScene == GlobeDefine.FriendsHelpSceneType.Stamina)
        {
            int step = 0;
            ProtobufPacket._FriendsHelp info = GameManager.PlayerDataPool.FriendsHelp.GetFriendsHelpByType(ProtobufPacket._FriendsHelp.HelpType.Stamina);
            if (null != info)
            {
                step = info.doTimes;
            }
            m_Desc.text = string.Format(m_TabFriendsHelp.StrDicId, step);
        }
        else
        {
            m_Desc.text = m_TabFriendsHelp.StrDicId;
        }
    }

    #endregion

    #region Query

    public void QueryFriendsHelpRetByType(GlobeDefine.FriendsHelpSceneType type)
    {
        string openId = PlatformHelper.RetData == null ? string.Empty : PlatformHelper.RetData.open_id;
        string www = StrDictionary.GetDicByID(10430);
        // Builds the same query as the home page item, except that the type parameter is the scene
        // value.
        www += Games.Utils.AppendUrl("type", ((int)type).ToString(), false);
        www += Games.Utils.AppendUrl("shareTime", GameManager.ServerAnsiTime.ToString(), false);
        www += Games.Utils.AppendUrl("gameOpenid", openId, false);
        www += Games.Utils.AppendUrl(StrDictionary.GetDicByID(11078), GameManager.PlayerDataPool.FriendsHelp.GetMiniAppToken(openId, type), false);

        StartCoroutine(QueryFriendsHelpRetIE(www));
    }

    IEnumerator QueryFriendsHelpRetIE(string url)
    {
        if (string.IsNullOrEmpty(url))
        {
            yield break;
        }
        WWW www = new WWW(url);
        yield return www;
        if (string.IsNullOrEmpty(www.error))
        {
            LogModule.DebugLog(www.text);
            JsonData jd = JsonMapper.ToObject(www.text);
            if (null == jd || null == jd.Keys || !jd.Keys.Contains("iRet") || !jd.Keys.Contains("jData"))
            {//对象不存在
                yield break;
            }
            int ret = -1;
            int.TryParse(jd["iRet"].ToString(), out ret);
            System.Collections.IDictionary jData = jd["jData"];
            // A reply with jData but no isDone counts as not done, while a reply without iRet or
            // jData changes nothing.
            if (null != jData && jData.Count >= 1 && jData.Contains("isDone"))
            {
                bool isDone = false;
                bool.TryParse(jData["isDone"].ToString(), out isDone);
                UpdateLastTime(ret, isDone);
            }
            else
            {
                UpdateLastTime(ret, false);
            }
        }
        else
        {
            // On a request error the count text is hidden and the open view is shown.
            m_TimesDesc.gameObject.SetActive(false);
            m_OpenObj.SetActive(true);
            m_CloseObj.SetActive(false);
            LogModule.DebugLog(www.error);
        }
    }

    private void UpdateLastTime(int ret, bool isDone)
    {
        // The count text gets 0 only when iRet is 0 and the task is done, and 1 otherwise.
        // Example: ret 0 with isDone true gives 0, and ret 5 with isDone true gives 1.
        string change = "1";
        if (ret == 0)
        {
            change = isDone ? "0" : "1";
        }
        // The open and closed views switch only when the task is done; a not-done reply leaves
        // them as they were.
        if (isDone)
        {
            m_OpenObj.SetActive(!isDone);
            m_CloseObj.SetActive(isDone);
        }
        m_TimesDesc.text = string.Format(m_TabFriendsHelp.LastNumDescId, change);
    }

    #endregion
}

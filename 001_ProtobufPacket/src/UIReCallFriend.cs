/*
 * Fills one row of the recall friend list from an _AccountRole and sends that friend a recall
 * invitation. Refresh stores the role in _friend and fills in the level, display name, server and
 * offline days, head icon, platform sprite and which recall button shows. The click and share
 * handlers read _friend, so Refresh must run first. OnReCallClick picks Weixin or QQ by
 * PlatformHelper.RetData.platform and, after a confirmation box, calls ShareToWeChat or ShareToQQ.
 * The Weixin path downloads a thumbnail in the coroutine ShareToWXWithOpenId before sending.
 */
using Games;
using ProtobufPacket;
using UnityEngine;

public class UIReCallFriend : MonoBehaviour
{
    public HeadComponent    _headCom;

    public UILabel          _nameLabel;

    public UILabel          _descLabel;

    public GameObject       _canRecallBtn;

    public GameObject       _RecallBtn;

    public UISprite         _platformIcon;

    /// <summary>
    /// Role shown by this row. Only Refresh sets it, and the click and share handlers do nothing
    /// while it is null.
    /// </summary>
    private _AccountRole _friend;

    private const int CON_THUMBIMAGESIZE_MAX = 32 * 1024;

    public void Refresh(_AccountRole friend)
    {
        if (friend == null)
        {
            return;
        }

        _friend = friend;

        if (_friend == null)
        {
            return;
        }

        _headCom.Level.text = _friend.Level.ToString();

        // Looked up before the branch but used only for other players; the current player's own
        // name comes from the stored MSDK data instead.
        Msdk.PersonInfo personInfo = GetPersonInfo(_friend);
        // When neither branch can set a name (no MSDK data, or no matching person info), the label
        // keeps whatever text it had before.
        if (_friend.Guid == LoginData.user.guid)
        {
            if (GameManager.PlayerDataPool.m_MsdkData != null)
            {
                _nameLabel.text = StrDictionary.GetDicByID(10319, GameManager.PlayerDataPool.m_MsdkData.GetMyNickName(), LoginData.user.name);
            }
        }
        else
        {
            if (personInfo != null)
            {
                _nameLabel.text = StrDictionary.GetDicByID(10319, personInfo.nickName, _friend.RoleName);
            }
        }

        // The world id is derived from the guid. When the server list knows it, the description is
        // the server name plus the offline text; otherwise it is just the offline text.
        int worldId = Games.Utils.GetWorldIdByGuid(_friend.Guid);
        if (LoginData.dicServerList.ContainsKey(worldId))
        {
            _descLabel.text = StrDictionary.GetDicByID(11184, LoginData.dicServerList[worldId].serverName, GetOfflineString(_friend));
        }
        else
        {
            _descLabel.text = GetOfflineString(_friend);
        }

        // The icon loads asynchronously, and OnLoadIconFinish hides the placeholder sprite when
        // the load completes.
        LoadTextureController.LoadTexture(_friend.Icon, LoadTextureController.BucketType.Head, _headCom.HeadTexture,
                _headCom.HeadSprite, OnLoadIconFinish, LoadTextureController.LoadImageStyle.MEDIUM);

        // Platform value 2 selects the first sprite name, and every other value selects the
        // second.
        _platformIcon.spriteName = PlatformHelper.RetData.platform == 2 ? "Photo_system_7" : "Photo_system_8";

        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.m_ReCallMgr != null)
        {
            var pReCallMgr = GameManager.PlayerDataPool.m_ReCallMgr;
            // A succeeded recall shows _canRecallBtn and hides _RecallBtn; otherwise it is the
            // reverse. Both are left untouched when the manager is missing.
            bool canReCall = pReCallMgr.IsReCallSucceed(_friend.Guid);
            _canRecallBtn.SetActive(canReCall);
            _RecallBtn.SetActive(!canReCall);
        }
    }

    public void OnReCallClick()
    {
        if (_friend == null) return;

        // When IsReCallShare reports true, the click only shows a notice and no invitation is
        // offered.
        if (GameManager.PlayerDataPool.m_ReCallMgr.IsReCallShare())
        {
            Utils.CenterNotice(StrDictionary.GetDicByID(11192), false);
            return;
        }

        // Platform 1 goes through Weixin and platform 2 through QQ. Both tests read the same
        // value, so at most one branch runs, and any other platform value does nothing.
        if (Msdk.WGPlatform.Instance != null && PlatformHelper.RetData != null && PlatformHelper.RetData.platform == 1)
        {
            if (!Msdk.WGPlatform.Instance.WGIsPlatformInstalled(Msdk.ePlatform.ePlatform_Weixin))
            {
                MessageBoxController.OpenOK(12189);
                return;
            }

            // ShareToWeChat runs only if the player confirms the dialog.
            MessageBoxController.OpenOKCancel(10468, -1, ShareToWeChat);
        }

        if (Msdk.WGPlatform.Instance != null && PlatformHelper.RetData != null && PlatformHelper.RetData.platform == 2)
        {
            if (!Msdk.WGPlatform.Instance.WGIsPlatformInstalled(Msdk.ePlatform.ePlatform_QQ))
            {
                MessageBoxController.OpenOK(12188);
                return;
            }      

            MessageBoxController.OpenOKCancel(10467, -1, ShareToQQ);
        }
    }

    public void OnLoadIconFinish(bool bSucc, string textureName)
    {
        // Unity's overloaded equality makes a destroyed component compare equal to null, so a load
        // that finishes after this row is destroyed is ignored.
        if (this == null)
        {
            return;
        }
        if (this._headCom.HeadTexture == null)
        {
            return;
        }
        // The placeholder sprite is hidden whatever bSucc reports, as long as the texture widget
        // exists.
        this._headCom.HeadSprite.gameObject.SetActive(false);
    }

    private void ShareToWeChat()
    {
        if (LoginData.user != null && _friend != null && UIReCall.Ins != null)
        {
            LogModule.DebugLog(string.Format("OpenId: [ {0} ] , messageExt:[ {1} ]", _friend.OpenId, _friend.OpenId), true);
            string title = StrDictionary.GetDicByID(10896);
            string desc = StrDictionary.GetDicByID(10897);

            ReCallManager.WxCurShareGuid = _friend.Guid.ToString();
                    
            // The coroutine runs on UIReCall.Ins rather than on this row, so its lifetime follows
            // that object and not this list item. The image URL comes from dictionary entry 10372.
            UIReCall.Ins.StartCoroutine(ShareToWXWithOpenId(title, desc, "MSG_INVITE", _friend.OpenId.ToString(), StrDictionary.GetDicByID(10372)));
        }
        else
        {
            LogModule.DebugLog("LoginData.user" + LoginData.user + "_friend" + _friend, true);
        }
    }

    private void ShareToQQ()
    {   
        if (LoginData.user != null && _friend != null )
        {
            string title = StrDictionary.GetDicByID(10893);
            string description = StrDictionary.GetDicByID(10894);
            // The game-center parameter is the comma-joined triple of 4, the last server and the
            // player's own guid; e.g. server 12 and guid 345 give "4,12,345".
            string parm = string.Format("{0},{1},{2}", 4, PlayerPreferenceData.LastServer, LoginData.user.guid);
            string url = MsdkController.GetQQGameCenterUrl(parm, string.Empty);
            string imageUrl = StrDictionary.GetDicByID(10895);
            string messageExt = string.Empty;

            LogModule.DebugLog(string.Format("OpenId: [ {0} ] , targetUrl:[ {1} ]", _friend.OpenId, url), true);

            // Passes the friend's guid as the last argument, alongside an empty message extension.
            MsdkController.ShareToQQElviLix(_friend.OpenId, title, description, url, imageUrl, messageExt, "MSG_GIFT_SEND", _friend.Guid.ToString());
        }
        else
        {
            LogModule.DebugLog("LoginData.user"+LoginData.user + "_friend" + _friend, true);
        }
    }

    private string GetOfflineString(_AccountRole accountRole)
    {
        if (accountRole == null)
        {
            return string.Empty;
        }

        // ServerAnsiTime and UpdateTime are treated as seconds, since their difference is scaled
        // to ticks. E.g. a difference of 200000 seconds is 2 days 7 hours, and ts.Days gives 2, so
        // partial days are dropped.
        System.TimeSpan ts = new System.TimeSpan((GameManager.ServerAnsiTime - accountRole.UpdateTime) * System.TimeSpan.TicksPerSecond);

        return StrDictionary.GetDicByID(9341, ts.Days);
    }

    public Msdk.PersonInfo GetPersonInfo(_AccountRole accountRole)
    {
        Msdk.PersonInfo txf = null;
        if (accountRole == null)
        {
            return txf;
        }

        // Linear scan for the first entry whose person info has the same openId. Null entries and
        // entries without person info are skipped, and null comes back when nothing matches.
        for (int i = 0; i < GameManager.PlayerDataPool.QQWXAccountRoleWholeList.Count; i++)
        {
            if (GameManager.PlayerDataPool.QQWXAccountRoleWholeList[i] == null || GameManager.PlayerDataPool.QQWXAccountRoleWholeList[i].m_PersonInfo == null)
            {
                continue;
            }
            if (GameManager.PlayerDataPool.QQWXAccountRoleWholeList[i].m_PersonInfo.openId == accountRole.OpenId)
            {
                txf = GameManager.PlayerDataPool.QQWXAccountRoleWholeList[i].m_PersonInfo;
                break;
            }
        }

        return txf;
    }

    public System.Collections.IEnumerator ShareToWXWithOpenId(string title, string desc, string mediaTagName, string openid, string iconUrl)
    {
        // With no platform instance or no openid, the coroutine ends before any download.
        if (Msdk.WGPlatform.Instance == null || string.IsNullOrEmpty(openid))
        {
            yield break;
        }

        string thumbImgUr = iconUrl;
        WWW www = new WWW(thumbImgUr);
        // Yielding the WWW suspends the coroutine until the download finishes.
        yield return www;

        // On a download error nothing is sent.
        if (!string.IsNullOrEmpty(www.error))
        {
            yield break;
        }

        if (www.texture != null)
        {
            // The downloaded image is re-encoded as a JPG at full quality, and its byte length is
            // passed with it.
            byte[] thumbImgData = www.texture.EncodeToJPG(100);
            Msdk.WGPlatform.Instance.WGSendToWeixin(title, desc, string.Empty, thumbImgData, thumbImgData.Length, string.Empty, openid);
        }
    }
}

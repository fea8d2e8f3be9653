/*
 * Shows the player next to a QQ or WX account role after a level up and lets the player send that
 * friend an invite share. Show compares the player's rank before and after the level change, picks
 * the list entry just after the new rank, and then Init fills names, levels and head icons. The
 * static _GMAccountRoleIndex, when set, overrides that pick.
 */
using UnityEngine;
using ProtobufPacket;
using System.Collections.Generic;
using Msdk;

public class LevelUpFriendWindow : MonoBehaviour
{
    public UISprite m_MyHeadIcon;
    public UITexture m_MyHeadTexture;
    public UILabel m_MyLevel;
    public UILabel m_MyName;

    public UISprite m_FriendHeadIcon;
    public UITexture m_FriendHeadTexture;
    public UILabel m_FriendLevel;
    public UILabel m_FriendName;

    public GameObject m_RootObj;

    /// <summary>
    /// Set by Show and read by Init and the share callback; cleared in OnDestroy.
    /// </summary>
    private ProtobufPacket._AccountRole _FriendAccountRole = null;
    private ProtobufPacket._AccountRole m_OldAccountRole;

    private int m_OldLevel = -1;

    void OnDestroy()
    {
        _FriendAccountRole = null;
        // The static override is also reset here, so it does not outlive this window.
        _GMAccountRoleIndex = -1;
    }

    /// <summary>
    /// Returns false when there is no old level or no friend to show, leaving the window untouched
    /// in those cases.
    /// </summary>
    public bool Show(int oldLevel)
    {
        m_OldLevel = oldLevel;
        m_OldAccountRole = GameManager.PlayerDataPool.MyAccountRole;

        if (m_OldLevel == -1)
        {
            return false;
        }

        int old_rank = 0;
        int new_rank = 0;
        GameManager.PlayerDataPool.GetMyAccountRoleRank(m_OldAccountRole, m_OldLevel, out old_rank, out new_rank);

        List<ProtobufPacket._AccountRole> friendList = GameManager.PlayerDataPool.QQWXAccountRoleList;
        if (null != friendList && DebugInfo.m_OpenQQWXFriendListDebugLog)
        {
            LogModule.DebugLog(string.Format("HandleAccountRoleInfo old rank {0}, new rank {1}, list count {2}", old_rank, new_rank, friendList.Count), true);
        }

        _FriendAccountRole = null;
        // Only a rank that went down in number picks a friend, e.g. old_rank 5 and new_rank 3 give
        // friendList[4]; the range checks keep the index inside the list.
        if (new_rank < old_rank && null != friendList && (new_rank + 1) < friendList.Count && (new_rank + 1) >= 0)
        {
            _FriendAccountRole = friendList[new_rank + 1];
        }

        // Any value other than -1 replaces the rank pick; an index past the list end leaves no
        // friend, so Show returns false.
        if (_GMAccountRoleIndex != -1)
        {
            _FriendAccountRole = null;
            if (null != friendList && _GMAccountRoleIndex < friendList.Count)
            {
                _FriendAccountRole = friendList[_GMAccountRoleIndex];
            }
        }

        if (_FriendAccountRole == null)
        {
            if (DebugInfo.m_OpenQQWXFriendListDebugLog)
            {
                LogModule.DebugLog("_FriendAccountRole is null ", true);
            }
            return false;
        }

        // The object is shown with its root hidden; the root appears only if Init succeeds.
        this.gameObject.SetActive(true);
        m_RootObj.SetActive(false);
        return Init();
    }

    /// <summary>
    /// Needs both the player's own role and the chosen friend; it returns false without changing
    /// the labels if either is missing.
    /// </summary>
    public bool Init()
    {
        if (DebugInfo.m_OpenQQWXFriendListDebugLog)
        {
            LogModule.DebugLog("init level up friend window", true);
        }

        ProtobufPacket._AccountRole myAccountRole = GameManager.PlayerDataPool.MyAccountRole;
        if ((null == myAccountRole) || (null == _FriendAccountRole))
        {
            if (DebugInfo.m_OpenQQWXFriendListDebugLog)
            {
                LogModule.DebugLog("close level up friend window " + (null == myAccountRole) + (null == _FriendAccountRole), true);
            }
            return false;
        }

        if (DebugInfo.m_OpenQQWXFriendListDebugLog)
        {
            LogModule.DebugLog("normal show level up friend window", true);
        }

        m_RootObj.SetActive(true);

        // Both level labels are formatted with dictionary entry 10230.
        m_MyLevel.text = StrDictionary.GetClientDictionaryString("#{10230}", myAccountRole.Level);
        m_MyName.text = myAccountRole.RoleName;
        m_FriendLevel.text = StrDictionary.GetClientDictionaryString("#{10230}", _FriendAccountRole.Level);
        m_FriendName.text = _FriendAccountRole.RoleName;

        LoadTextureController.LoadTexture(myAccountRole.Icon, LoadTextureController.BucketType.Head,
                                          m_MyHeadTexture, m_MyHeadIcon,
                                          new UIWWWTexture.OnTextureLoaded(OnLoadMyTextureFinish),
                                          LoadTextureController.LoadImageStyle.MEDIUM);

        LoadTextureController.LoadTexture(_FriendAccountRole.Icon, LoadTextureController.BucketType.Head,
                                          m_FriendHeadTexture, m_FriendHeadIcon,
                                          new UIWWWTexture.OnTextureLoaded(OnLoadFriendTextureFinish),
                                          LoadTextureController.LoadImageStyle.MEDIUM);

        return true;
    }

    public static int _GMAccountRoleIndex = -1;

    private void OnLoadMyTextureFinish(bool bSucc, string textureName)
    {
        // Unity's overloaded equality makes this true when the window was destroyed while the load
        // was pending.
        if (this == null)
        {
            return;
        }

        if (m_MyHeadTexture == null)
        {
            return;
        }
        m_MyHeadIcon.gameObject.SetActive(false);
    }

    private void OnLoadFriendTextureFinish(bool bSucc, string textureName)
    {
        if (this == null)
        {
            return;
        }

        if (m_FriendHeadTexture == null)
        {
            return;
        }
        m_FriendHeadIcon.gameObject.SetActive(false);
    }

    public void OnSendLinkToFriend()
    {
        if (null == _FriendAccountRole)
        {
            return;
        }

        if (null == this)
        {
            return;
        }

        // The QQ branch keeps the default title, so only WX changes it; tipID is the same for
        // both.
        int titleTipId = 10465;
        int tipID = 10464;

        if ((null != PlatformHelper.RetData) && (PlatformHelper.RetData.platform == (int)ePlatform.QQ) && (null != Msdk.WGPlatform.Instance))
        {
            titleTipId = 10465;
        }
        else if ((null != PlatformHelper.RetData) && (PlatformHelper.RetData.platform == (int)ePlatform.WX) && (null != Msdk.WGPlatform.Instance))
        {
            titleTipId = 10466;
        }

        MessageBoxController.OpenOKCancel(titleTipId, tipID,
        delegate()
        {
            // Runs only on OK, and reads the friend's OpenId at that moment.
            MsdkController.ShareToServer(StrDictionary.GetDicByID(10227),
                                         StrDictionary.GetDicByID(10228),
                                         GetShareLink(),
                                         GetShareIconUrl(),
                                         _FriendAccountRole.OpenId,
                                         "MSG_INVITE");
        },
        null);
    }
    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.HeroLevelUpRoot);
    }

    /// <summary>
    /// Chooses the QQ or WX game center link by login platform; any other case logs an error and
    /// uses the QQ link.
    /// </summary>
    private string GetShareLink()
    {
        if ((null != PlatformHelper.RetData) && (PlatformHelper.RetData.platform == (int)ePlatform.QQ) && (null != Msdk.WGPlatform.Instance))
        {
            return MsdkController.GetQQGameCenterUrl();
        }
        else if ((null != PlatformHelper.RetData) && (PlatformHelper.RetData.platform == (int)ePlatform.WX) && (null != Msdk.WGPlatform.Instance))
        {
            return MsdkController.GetWXGameCenterUrl();
        }

        LogModule.ErrorLog("level up friend window get share link error", true);
        return MsdkController.GetQQGameCenterUrl();
    }
    private string GetShareIconUrl()
    {
        return StrDictionary.GetDicByID(10372);
    }
}

/*
 * Shows the player's QQ or WeChat platform friends who have game roles, lets the player collect
 * and give friend points to all of them in one tap, and invites friends through a platform share.
 * On Start the list is emptied and a platform query is issued. UpdateQQWXFriendList sizes the
 * wrapped list from QQWXAccountRoleList, and the wrap calls OnUpdateQQWXFriendItem to fill each
 * visible row. The quick collect-and-give button's visibility and its click handler both rely on
 * GetQuickGetGiveFriendPointStatus, which checks each friend against the daily point lists kept in
 * PlayerDataPool. The static Ins points at the live instance between Awake and OnDestroy.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using Games.LogicObj;
using Games.Table;
using RENNOLIA;
using Games.GlobeDefine;
using LitJson;
using Msdk;

public class SocialQQWXFriendListWindow : MonoBehaviour
{

    #region Graphic Object

    public GameObject QQWXBtn;
    public UILabel QQWXBtnLabel;
    public UIGrid RelationBtnGrid;
    public GameObject QQWXRightEmptyBG;
    public FriendsInfoListItem QQWXFriendList;
    public ListWrapController QQWXFriendListWrap;
    public UIGrid Grid;

    #endregion

    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so callers must check it for null.
    /// </summary>
    public static SocialQQWXFriendListWindow Ins;

    public GameObject m_My_FriendRightsQuickGetGiveBtn;

    /// <summary>
    /// False means the wrap has not been initialised for the current data, so the next
    /// UpdateQQWXFriendList calls InitList rather than UpdateItemCount.
    /// </summary>
    private bool m_IsInited;
    /// <summary>
    /// Emptied each time the component is enabled, so its contents last for one opening of the
    /// window.
    /// </summary>
    public HashSet<ulong> HadAddFriends = new HashSet<ulong>();

    void Awake()
    {
        //首次打开
        UpdateQQWXFriendList();

        // 一键领赠按钮
        m_My_FriendRightsQuickGetGiveBtn.SetActive(false);

        Grid.repositionNow = true;

        Ins = this;
    }

    private void OnDestroy()
    {
        Ins = null;
    }

    private void OnEnable()
    {
        HadAddFriends.Clear();
    }

    void Start()
    {
        // Resets the list to empty and, on a QQ or WeChat login with the platform SDK present,
        // starts the friend query.
        ReqQQWXFriendInfo();
    }

    public void ClearQQWXFriendList()
    {
        // Forces the next UpdateQQWXFriendList to rebuild the wrap with InitList.
        m_IsInited = false;
        QQWXFriendListWrap.InitList(0, OnUpdateQQWXFriendItem);
    }

    /// <summary>
    /// 更新friendbook平台信息
    /// </summary>
    public void UpdateQQWXFriendList()
    {
        if (FriendOptionListWIndow.Instance() == null)
        {
            return;
        }

        if (DebugInfo.m_OpenQQWXFriendListDebugLog)
        {
            Debug.Log("------------------UpdateQQWXFriendList------------------");
        }

        // The first update after a reset rebuilds the wrap; later updates only change its item
        // count.
        if (!m_IsInited)
        {
            QQWXFriendListWrap.InitList(GameManager.PlayerDataPool.QQWXAccountRoleList.Count, OnUpdateQQWXFriendItem);
            m_IsInited = true;
        }
        else
        {
            QQWXFriendListWrap.UpdateItemCount(GameManager.PlayerDataPool.QQWXAccountRoleList.Count);
        }

        QQWXFriendList.UpdateNum(-1, GameManager.PlayerDataPool.QQWXAccountRoleList.Count);

        // The empty-state background shows when no platform friend has a role.
        QQWXRightEmptyBG.SetActive(GameManager.PlayerDataPool.QQWXAccountRoleList.Count <= 0);

        m_My_FriendRightsQuickGetGiveBtn.SetActive(false);

        if (FriendOptionListWIndow.Instance() != null)
        {
            FriendOptionListWIndow.Instance().UpdatePlatformFriendPiont();
        }

        // The quick button is shown only when there is at least one friend. It is then hidden
        // again when the status is 3 (nothing to collect or give) or -1 (window or list missing).
        m_My_FriendRightsQuickGetGiveBtn.SetActive(GameManager.PlayerDataPool.QQWXAccountRoleList.Count > 0);
        int status = GetQuickGetGiveFriendPointStatus();
        if (status == 3 || status == -1)
        {
            m_My_FriendRightsQuickGetGiveBtn.SetActive(false);
        }
        
        Grid.Reposition();
    }

    /// <summary>
    /// Row callback for the wrap. It fills the item at index from QQWXAccountRoleList and returns
    /// without change on a null item, a missing window, an out-of-range index, a null role or a
    /// missing QQWXFriendItem component.
    /// </summary>
    private void OnUpdateQQWXFriendItem(GameObject item, int index)
    {

        if (item == null)
        {
            return;
        }

        if (FriendOptionListWIndow.Instance() == null)
        {
            return;
        }

        if (index < 0 || index >= GameManager.PlayerDataPool.QQWXAccountRoleList.Count)
        {
            return;
        }

        if (GameManager.PlayerDataPool.QQWXAccountRoleList[index] == null)
        {
            return;
        }

        QQWXFriendItem QQWXFriendItem = item.GetComponent<QQWXFriendItem>();

        if (QQWXFriendItem == null)
        {
            return;
        }

        ProtobufPacket._AccountRole role = GameManager.PlayerDataPool.QQWXAccountRoleList[index];

        if (role == null)
        {
            return;
        }

        // 找到匹配的信息
        PersonInfo personInfo = null;
        // Linear search of the whole list for the entry with the same openId. If none matches,
        // personInfo stays null and is passed to Init as null.
        for (int i = 0; i < GameManager.PlayerDataPool.QQWXAccountRoleWholeList.Count; i++)
        {
            if (GameManager.PlayerDataPool.QQWXAccountRoleWholeList[i] == null || GameManager.PlayerDataPool.QQWXAccountRoleWholeList[i].m_PersonInfo == null)
            {
                continue;
            }

            if (GameManager.PlayerDataPool.QQWXAccountRoleWholeList[i].m_PersonInfo.openId == role.OpenId)
            {
                personInfo = GameManager.PlayerDataPool.QQWXAccountRoleWholeList[i].m_PersonInfo;
                break;
            }
        }

        // 初始化
        QQWXFriendItem.Init(personInfo, role, index);

    }

    /// <summary>
    /// 每次打开界面，需要更新数据
    /// </summary>
    private void ReqQQWXFriendInfo()
    {
        // Without the button object nothing is changed, not even the relation button layout.
        if (QQWXBtn == null)
        {
            if (DebugInfo.m_OpenQQWXFriendListDebugLog)
            {
                LogModule.DebugLog("1 social qq wx friend list window error");
            }
            return;
        }

        // When the MSDK switch in the game config is off, the QQ/WeChat button is hidden and no
        // request is made.
        if (!GlobeVar._GameConfig.m_bIsMSDKQQWXOpen)
        {
            if (DebugInfo.m_OpenQQWXFriendListDebugLog)
            {
                LogModule.DebugLog("2 social qq wx friend list window error, msdk not open");
            }
            QQWXBtn.SetActive(false);
        }
        else
        {
           
            // 清空
            m_IsInited = false;

            // Before the query, the list is shown empty: the wrap is rebuilt with zero items, the
            // count shows 0 and the empty background is on.
            QQWXFriendListWrap.InitList(0, OnUpdateQQWXFriendItem);

            QQWXFriendList.UpdateNum(-1, 0);

            QQWXRightEmptyBG.SetActive(true);

            if (DebugInfo.m_OpenQQWXFriendListDebugLog)
            {
                LogModule.DebugLog("4------------------ReqQQWXFriendInfo.QQWXFriendList.UpdateNum(-1, 0)------------------");
            }

            // Platform 2 is handled as QQ and platform 1 as WeChat. Both branches show the button,
            // set a platform-specific label from the string table and make the same PlayerDataPool
            // query. Any other platform, missing login data or a missing WGPlatform hides the
            // button.
            if (PlatformHelper.RetData != null && PlatformHelper.RetData.platform == 2 && WGPlatform.Instance != null) // QQ
            {
                // Enable
                QQWXBtn.SetActive(true);

                // 存储
                QQWXBtnLabel.text = StrDictionary.GetDicByID(7198);

                if (GameManager.PlayerDataPool != null)
                {
                    // 发起请求
                    GameManager.PlayerDataPool.WGQueryQQWXElviLixsInfo(); ;
                }

                if (DebugInfo.m_OpenQQWXFriendListDebugLog)
                {
                    LogModule.DebugLog("4------------------WGPlatform.Instance.WGQueryQQElviLixsInfo()------------------");
                }
            }
            else if (PlatformHelper.RetData != null && PlatformHelper.RetData.platform == 1 && WGPlatform.Instance != null)// 微信
            {
                // Enable
                QQWXBtn.SetActive(true);

                // 存储
                QQWXBtnLabel.text = StrDictionary.GetDicByID(7199);

                if (GameManager.PlayerDataPool != null)
                {
                    // 发起请求
                    GameManager.PlayerDataPool.WGQueryQQWXElviLixsInfo();
                }

                if (DebugInfo.m_OpenQQWXFriendListDebugLog)
                {
                    LogModule.DebugLog("4------------------WGPlatform.Instance.WGQueryWXElviLixsInfo()------------------");
                }
            }
            else
            {
                QQWXBtn.SetActive(false);
            }
        }

        // Re-lays out the relation buttons, because the QQ/WeChat button may have been shown or
        // hidden above.
        RelationBtnGrid.Reposition();
    }

    /// <summary>
    /// Shows notices for the current status, then builds one request holding every platform friend
    /// to collect from or give to. It sends the request and refreshes the list and the friend point
    /// display.
    /// </summary>
    public void OnClickQuickGetGiveFriendPoint()
    {
        if (GameManager.PlayerDataPool == null ||
            GameManager.PlayerDataPool.DailyGiveFriendPointGuids == null ||
            GameManager.PlayerDataPool.DailyGetFriendPointGuids == null
            )
        {
            return;
        }

        // Status 3 and -1 show no notice but still go on to build and send the request.
        switch (GetQuickGetGiveFriendPointStatus())
        {
            case 0:
                Games.Utils.CenterNotice(8822);
                break;
            case 1:
                Games.Utils.CenterNotice(8821);
                Games.Utils.CenterNotice(8823);
                break;
            case 2:
                Games.Utils.CenterNotice(8824);
                break;
        }

        bool hadCanGiveFriend = false;//可赠送
        CG_QUICK_GET_GIVE_PLATFORM_FRIEND_POINT_PAK req = new CG_QUICK_GET_GIVE_PLATFORM_FRIEND_POINT_PAK();
        foreach (ProtobufPacket._AccountRole platformFriend in GameManager.PlayerDataPool.QQWXAccountRoleList)
        {
            if (platformFriend == null)
            {
                continue;
            }
            // A friend with uncollected points is added only on this branch and is marked in
            // DailyGetFriendPointGuids at once, so the refresh below already counts it as
            // collected. The else branch adds friends not yet given to today.
            if (RelationTool.IsInDailyCanGetFriendPointGuids(platformFriend.Guid) && !RelationTool.IsInDailyGetFriendPointGuids(platformFriend.Guid))
            {
                req.data.OpenIdList.Add(platformFriend.OpenId);
                req.data.GuidList.Add(platformFriend.Guid);
                GameManager.PlayerDataPool.DailyGetFriendPointGuids.Add(platformFriend.Guid);
            }
            else if (!RelationTool.IsInDailyGiveFriendPointGuids(platformFriend.Guid))
            {
                req.data.OpenIdList.Add(platformFriend.OpenId);
                req.data.GuidList.Add(platformFriend.Guid);
                hadCanGiveFriend = true;
            }
        }
        req.SendPacket();

        UpdateQQWXFriendList();
        if (FriendOptionListWIndow.Instance() != null)
        {
            FriendOptionListWIndow.Instance().UpdatePlatformFriendPiont();
        }
    }

    /// <summary>
    /// 快速领赠prc按钮的状态。
    /// -1:错误状态
    ///  0:可领可赠。 
    ///  1:可赠不可领。 
    ///  2:可领不可赠。 
    ///  3:不可领不可赠。
    /// </summary>
    public int GetQuickGetGiveFriendPointStatus()
    {
        // Returns -1 when the friend option window is absent or the role list is null.
        if (FriendOptionListWIndow.Instance() == null || GameManager.PlayerDataPool.QQWXAccountRoleList == null)
        {
            return -1;
        }

        // curNum counts friends whose points can be collected but have not been collected today;
        // maxNum counts friends not yet given to today. Example: three friends, one with
        // uncollected points, all three already given to, gives curNum 1, maxNum 0, result 2.
        int curNum = 0;
        int maxNum = 0;

        foreach (ProtobufPacket._AccountRole platformFriend in GameManager.PlayerDataPool.QQWXAccountRoleList)
        {
            if (platformFriend == null)
            {
                continue;
            }
            if (RelationTool.IsInDailyCanGetFriendPointGuids(platformFriend.Guid) && !RelationTool.IsInDailyGetFriendPointGuids(platformFriend.Guid))
            {
                curNum++;
            }
            if (!RelationTool.IsInDailyGiveFriendPointGuids(platformFriend.Guid))
            {
                maxNum++;
            }
        }
            
        if (curNum > 0 && maxNum > 0)
        {
            return 0;
        }
        else if (curNum == 0 && maxNum > 0)
        {
            return 1;
        }
        else if (curNum > 0 && maxNum == 0)
        {
            return 2;
        }
        else if (curNum == 0 && maxNum == 0)
        {
            return 3;
        }
        return -1;
    }

    // 邀请好友  
    public void OnInviteFriendClick()
    {
        // Opens an OK/Cancel box; the share runs only from the OK callback.
        MessageBoxController.OpenOKCancel(10249, -1, () =>
            {
                // Unity's overloaded equality reports a destroyed component as null, so this stops
                // the share if the window was destroyed before OK was pressed.
                if (null == this)
                {
                    LogModule.DebugLog("OnInviteFriendClick inst is null");
                    return;
                }

                // Same platform numbering as ReqQQWXFriendInfo: 2 goes to QQ, 1 to WeChat.
                if (PlatformHelper.RetData.platform == 2)
                {
                        ShareToQQ();
                }
                else if (PlatformHelper.RetData.platform == 1)
                {
                        ShareToWeChat();
                }
                else
                {
                        LogModule.ErrorLog("OnInviteFriendClick platform error");
                }
            });
    }

    /// <summary>
    /// Shares only when WeChat is installed; otherwise it shows message box 6369. The icon is
    /// loaded by a coroutine, and the share is made in the callback, which gives up if the texture
    /// is null.
    /// </summary>
    private void ShareToWeChat()
    {
        LogModule.DebugLog("share to wx");
        // 微信没安装
        if (null != WGPlatform.Instance && WGPlatform.Instance.WGIsPlatformInstalled(ePlatform.ePlatform_Weixin))
        {
            // 获取图标
            Action<Texture2D> action = (tex2D) =>
                {
                    if (tex2D == null)
                    {
                        LogModule.DebugLog("load share icon error");
                        return;
                    }

                    LogModule.DebugLog("MsdkController.ShareToWeixin");
                    // The icon is sent as PNG bytes, and the web page URL argument is left empty.
                    MsdkController.ShareToWeixin(StrDictionary.GetDicByID(10225)/*title*/, "MSG_INVITE", StrDictionary.GetDicByID(10226)/*content*/, tex2D.EncodeToPNG(), string.Empty/*webPageUrl 重要 按平台邀请好友, 进入大厅*/); 
                };

            StartCoroutine(GetShareIcon(GetStreamingAssetsShareIconPath(), action));
        }
        else
        {
            MessageBoxController.OpenOK(6369);
        }
    }

    /// <summary>
    /// Same flow as ShareToWeChat for QQ. It needs QQ installed (otherwise message box 6368), and
    /// its callback also passes the QQ game center URL and a message string to the share.
    /// </summary>
    private void ShareToQQ()
    {
        LogModule.DebugLog("share to qq");
        // QQ没安装 
        if (WGPlatform.Instance != null && WGPlatform.Instance.WGIsPlatformInstalled(ePlatform.ePlatform_QQ))
        {
            // 获取图标
            Action<Texture2D> action = (tex2D) =>
                {
                    if (tex2D == null)
                    {
                        LogModule.DebugLog("load share icon error");
                        return;
                    }

                    string url = MsdkController.GetQQGameCenterUrl();
                    string msg = StrDictionary.GetDicByID(10372);
                    LogModule.DebugLog("MsdkController.ShareToQQ");
                    MsdkController.ShareToQQ(StrDictionary.GetDicByID(10225), StrDictionary.GetDicByID(10226), url, tex2D.EncodeToPNG(), msg);
                };
            LogModule.DebugLog("load share icon");
            StartCoroutine(GetShareIcon(GetStreamingAssetsShareQQIconPath(), action));
        }
        else
        {
            MessageBoxController.OpenOK(6368);
        }
    }

    /// <summary>
    /// 获取分享图片
    /// </summary>
    /// <param name="path">地址 例如：file:///” + Application.streamingAssetsPath + “");</param>
    /// <param name="action">图片</param>
    /// <returns></returns>
    private IEnumerator GetShareIcon(string path, Action<Texture2D> action)
    {
        // Loads from the given path with the legacy WWW API. Yielding the request waits until it
        // finishes, the isDone loop covers any remaining wait, and yielding the texture delays one
        // more frame before the callback receives it.
        WWW www = new WWW(path);

        yield return www;

        while (!www.isDone)
            yield return new WaitForEndOfFrame();

        yield return www.texture;

        if (action != null)
        {
            action(www.texture);
        }
    }

    /// <summary>
    /// 分享朋友圈
    /// </summary>
    /// <returns>分享图片</returns>
    public static string GetStreamingAssetsShareIconPath()
    {
        // Returns string-table entry 10372 as the path handed to GetShareIcon.
        return StrDictionary.GetDicByID(10372);
    }

    /// <summary>
    /// 分享QQ
    /// </summary>
    /// <returns>分享图片</returns>
    public static string GetStreamingAssetsShareQQIconPath()
    {
        // Returns the same string-table entry as GetStreamingAssetsShareIconPath.
        return StrDictionary.GetDicByID(10372);
    }
}

/*
 * Shows a popup of actions on another player: chat, add or delete friend, blacklist, guild invite,
 * viewing the head image and reporting. The static Show overload checks the target, stores its
 * data in static fields and opens the UI. Awake then runs Init, which reads those fields to fill
 * labels, load the head texture, choose which buttons are visible and size the background to the
 * button grid. Button handlers read the same static fields to send requests and mostly call Close
 * afterwards. OnDestroy calls Reset, which sets the guid to UInt64.MaxValue; Init and the handlers
 * treat that value as having no target.
 */
using System;
using System.Collections.Generic;
using Games;
using Games.Define;
using UnityEngine;
using ProtobufPacket;
using Games.GlobeDefine;
using Games.Chat;
using Games.Table;
using Games.AI;
using Games.Utility.Voice;

public class HeadMenuController : MonoBehaviour
{
    public UISprite Icon;
    public UITexture Texture;
    public UILabel Name;
    public UILabel Level;
    public UISprite HeadFrame;
	
	public UIAtlas BigAtlas;
    //把整个组给出来
    public UIGrid GuildGrid;
    //行会
    public UILabel GuildNameLable;

    //加为好友
    public GameObject AddFriedBtn;
    //删除好友
    public GameObject DelFriedBtn;

    //邀请行会
    public GameObject GuildBtn;
    //已灵府邀请
    public GameObject InviteGuildLable;

    public TimerLabel GuildBtntimer;

    //查看原图
    public GameObject ViewBgBtn;

    //好友空间
    public GameObject SocialSpaceBtn;

    //加入黑名单
    public GameObject AddBlackBtn;

    //举报
    public GameObject ReportButton;

    //发送消息
    public GameObject SendMessageBtn;

    //加好友推荐语
    public UILabel FriendRecommendTip;

    //背景图内容（包括关闭按钮）
    public GameObject BgIconContent;

    //背景图
    public UITexture BgIconTexture;

    //背景图立牌
    public UISprite BgIconBackground;

    public UILabel LabAddFriend;
    public UISprite MainBg;

    public UIGrid m_MenuBtnGrid;
    /// <summary>
    /// Init sets this to the "None" state, and InitPlatMark may then switch it to a platform mark.
    /// </summary>
    public StateGroup m_platStateGroup;     
    /// <summary>
    /// Target data is static, so it is shared by every instance and survives closing until
    /// OnDestroy calls Reset.
    /// </summary>
    private static ulong _guid;
    private static ulong _icon;
    private static int _lv;
    public static String _name;
    private static int _headframe;
    private static ulong _guild;
    private static string _guildName;
    private static ProtobufPacket._MsdkPlatData _msdkPlatData;

    /// <summary>
    /// Show does not set Content, GVoiceId or CustomPic. Reset clears them, and InitReportButton
    /// reads them to decide whether the report button is hidden.
    /// </summary>
    public static string Content;
    public static string GVoiceId;
    public static ulong CustomPic;

    /// <summary>
    /// Anonymous targets hide the friend, guild, view-image, social-space, blacklist and
    /// send-message buttons.
    /// </summary>
    private static bool _bIsAnonym = false;                 // 是否匿名
    public static ulong guid {
        get
        {
            return _guid;
        }
    }

    public static ulong mIcon
    {
        get
        {
            return _icon;
        }
    }

    public static int _Level
    {
        get
        {
            return _lv;
        }
    }

    public static int _HeadFrame
    {
        get
        {
            return _headframe;
        }        
    }

    public static bool IsAnonym
    {
        get 
        {
            return _bIsAnonym; 
        }
        private set
        {
            _bIsAnonym = value;
        }
    }

    /// <summary>
    /// Opening the menu on the local player or on a player from another world shows a center notice
    /// and leaves the stored data unchanged. Otherwise every field is replaced before the UI opens.
    /// </summary>
    public static void Show(ulong guid, string name, ulong icon, int lv, int headframe, ulong guild, string guildName, bool bAnonym = false, ProtobufPacket._MsdkPlatData msdkPlatData = null)
    {
        if (LoginData.user == null)
        {
            return;
        }

        if (guid == LoginData.user.guid)
        {
            Utils.CenterNotice(9332, false);
            return;
        }

        if (!Utils.IsSameWorld(LoginData.user.guid, guid))
        {
            Utils.CenterNotice(11132, false);
            return;
        }

        _guid = guid;
        _name = name;
        _icon = icon;
        _lv = lv;
        _headframe = headframe;
        _guild = guild;
        _guildName = guildName;
        IsAnonym = bAnonym;
        _msdkPlatData = msdkPlatData;

        UIManager.ShowUI(UIInfo.HeadMenuRoot, null, null);
    }

    public static void Reset()
    {
        // UInt64.MaxValue marks both "no target" and "no guild"; Init hides the window on the
        // former, and InitGuildBtn allows an invite only on the latter.
        _guid = UInt64.MaxValue;
        _name = String.Empty;
        _icon = (ulong)GlobeVar.UserDebfaltIconId;
        _lv = 1;
        _headframe = 0;
        _guild = UInt64.MaxValue;
        Content = String.Empty;
        IsAnonym = false;
        _msdkPlatData = null;
        GVoiceId = String.Empty;
        CustomPic = 0;
    }

    public static void Show()
    {
        UIManager.ShowUI(UIInfo.HeadMenuRoot, null, null);
    }

    public static void Close()
    {
        UIManager.CloseUI(UIInfo.HeadMenuRoot, false);
        UIManager.CloseUI(UIInfo.ReportRoot, false);
    }
        
    public void ShowFriendRecommendTip(string tip)
    {
        // The tip is forced empty when the data pool is missing or the friend list is full, which
        // hides the label. The text is written only while the label is shown.
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.IsFriendFull)
        {
            tip = string.Empty;
        }

        FriendRecommendTip.gameObject.SetActive(!string.IsNullOrEmpty(tip));
        if (FriendRecommendTip.gameObject.activeSelf)
        {
            FriendRecommendTip.text = tip;
        }
    }

    void Awake()
    {
        Inst = this;

        // The guild invite countdown uses Formatter for its text, and TimerFinish swaps it back to
        // the invited label when it ends.
        GuildBtntimer.formatter = Formatter;
        GuildBtntimer.onFinish = TimerFinish;

        Init();
    }

    void OnDestroy()
    {
        Reset();

        Inst = null;
        // The chat callback is static, so it is cleared here to keep it from firing for a later
        // menu.
        delOnBeginChat = null;        
    }

    public static HeadMenuController Inst = null;

    public void Init()
    {
        //操作对象已不存在        
        if (_guid == UInt64.MaxValue)
        {
            // Without a target the window hides itself instead of showing stale or empty data.
            this.gameObject.SetActive(false);
            return;
        }

        ShowFriendRecommendTip(string.Empty);

        BgIconContent.SetActive(false);
        Name.text = _name;

        GuildNameLable.text = _guildName;
        // The guild label is hidden when the name is empty, and the grid is repositioned so the
        // remaining items close the gap.
        GuildNameLable.gameObject.SetActive(!String.IsNullOrEmpty(GuildNameLable.text));
        GuildGrid.Reposition();
        
        Level.text = _lv.ToString();
        LoadTextureController.LoadTexture(_icon, LoadTextureController.BucketType.Head, Texture, Icon, OnLoadIconFinish, LoadTextureController.LoadImageStyle.MEDIUM);
        HeadFrameHandler.UpdateHeadFrameUI(HeadFrame, _headframe);

        InitAddFriendBtn();
        InitGuildBtn();
        InitViewBgBtn();
        InitSocialSpaceBtn();
        InitAddBlackBtn();
        InitReportButton();

        if (m_platStateGroup.gameObject != null)
        {
            // Resets the mark to "None" before InitPlatMark runs, so a mark from a previous target
            // does not remain when the new one has none.
            m_platStateGroup.startState = -1;
            m_platStateGroup.ChangeState("None");
        }

        if (GlobeVar._GameConfig.m_bIsMSDKQQWXOpen)
        {
            InitPlatMark(_msdkPlatData);
        }       

        if (SendMessageBtn != null)
        {
            SendMessageBtn.gameObject.SetActive(!IsAnonym);
        }

        // Buttons have just been shown or hidden, so the grid is laid out again. The main
        // background's bottom anchor is then pinned to the last child in the grid's list, so its
        // height follows the button column.
        m_MenuBtnGrid.repositionNow = true;
        m_MenuBtnGrid.Reposition();

        UIRect uIRect = MainBg.GetComponent<UIRect>();
        if(null != uIRect)
        {
            List<Transform> childList = m_MenuBtnGrid.GetChildList();
            if (null != childList && childList.Count > 0) 
            {
               uIRect.bottomAnchor.target = childList[childList.Count - 1];
               uIRect.ResetAndUpdateAnchors();
            }                
        }
        ShowMainBg();
    }

    public void ShowMainBg()
    {
        // Turning the sprite off and back on makes its enable handling run again after the anchor
        // change.
        MainBg.enabled = false;
        MainBg.enabled = true;
    }

    private void InitAddFriendBtn()
    {
        bool bIsFriend = false;
        // Friendship is only looked up while the add button is active; otherwise bIsFriend stays
        // false.
        if (AddFriedBtn.activeSelf && GameManager.PlayerDataPool.Friends != null)
        {
            bIsFriend = GameManager.PlayerDataPool.Friends.IsExist(_guid);
        }

        bool bIsFunctionUnlock = TutorialManager.IsFunctionUnlock( 15 );

        // When function 15 is unlocked and the target is not anonymous, exactly one of add or
        // delete is shown; otherwise neither is shown.
        AddFriedBtn.SetActive(bIsFunctionUnlock && !bIsFriend && !IsAnonym);
        DelFriedBtn.SetActive(bIsFunctionUnlock && bIsFriend && !IsAnonym);
    }

    private void InitGuildBtn()
    {
        // The button needs Guild.CanShowInviteBtn, a target with no guild and a target that is not
        // anonymous. bActive is then reused to mean "cooldown still running". Example: a cooldown
        // of 30 shows the countdown, while 0 hides it and shows the invited label.
        bool bActive = Guild.CanShowInviteBtn(_guid) && _guild == UInt64.MaxValue && !IsAnonym;
        GuildBtn.SetActive(bActive);

        if (bActive && GameManager.PlayerDataPool.GuildData != null)
        {
            GuildBtntimer.time = GameManager.PlayerDataPool.GuildData.GetInvitedCd(_guid);
            bActive = GuildBtntimer.time > 0;

            GuildBtntimer.Restart();
        }

        ActiveGuildBtntimer(bActive);
    }

    private void ActiveGuildBtntimer(bool b)
    {
        GuildBtntimer.gameObject.SetActive(b);
        InviteGuildLable.SetActive(!b);
    }

    private void InitViewBgBtn()
    {
        ViewBgBtn.SetActive(LoadTextureController.IsNotSystemOrMsdk(_icon) && !IsAnonym);
    }

    private void InitSocialSpaceBtn()
    {
        SocialSpaceBtn.SetActive(TutorialManager.IsFunctionUnlock( 15 ) && !IsAnonym);
        // The visibility computed on the line above is overridden, and the button ends up hidden.
        SocialSpaceBtn.SetActive(false);
    }

    private void InitAddBlackBtn()
    {
        AddBlackBtn.SetActive(GameManager.PlayerDataPool.BlackList != null && !GameManager.PlayerDataPool.BlackList.IsExist(_guid) && !IsAnonym);
    }

    private void InitReportButton()
    {
        // Hides the report button when there is no text, voice id or custom picture, or when the
        // text is exactly a big emoji name. In every other case its active state is left
        // unchanged.
        if (String.IsNullOrEmpty(Content))
        {
            if (String.IsNullOrEmpty(GVoiceId) && CustomPic <= 0)
            {
                ReportButton.SetActive(false);
            }
        }
        else
        {
            if (IsBigEmojName(Content))
            {
                ReportButton.SetActive(false);
            }
        }        
    }

    public void OnLoadIconFinish(bool bSucc, string textureName)
    {
        // In Unity a destroyed component compares equal to null, so a load callback that arrives
        // after the window is gone does nothing.
        if (this == null)
        {
            return;
        }

        if (Texture == null)
        {
            return;
        }

        // The sprite Icon that was passed with the texture is hidden whenever this callback runs,
        // whether or not bSucc is true.
        Icon.gameObject.SetActive(false);
    }

    //取消
    public void Cancel()
    {
        Close();
    }

    //聊天
    public void OnClickTalk()
    {
        PlatformHelper.RecordEvent("玩家列表-聊天");
        if (_guid == UInt64.MaxValue)
        {
            return;
        }
        UIManager.CloseUI(UIInfo.EvaluateRoot);
        // Starts the chat, then hides the add-friend window if it is open and closes this menu.
        // The static chat callback fires last.
        Utils.ReqBeginChat(_guid, _name, _icon, _lv, _headframe);
        if (SocialAddFriendWindow.Ins != null && SocialAddFriendWindow.Ins.gameObject.activeSelf)
        {
            SocialAddFriendWindow.Ins.gameObject.SetActive(false);
        }
        Close();

        if (delOnBeginChat != null)
        {
            delOnBeginChat();
        }
    }

    //加为好友
    public void OnClickAdd_Friend()
    {
        PlatformHelper.RecordEvent("玩家列表-添加朋友");
        if (_guid == UInt64.MaxValue)
        {
            return;
        }

        // If the target is already a friend, the add button falls through to the delete
        // confirmation.
        bool bIsFriend = GameManager.PlayerDataPool.Friends.IsExist(_guid);

        if (bIsFriend)
        {
            OnClickDelete_Friend();
            return;
        }

        if (GameManager.PlayerDataPool.IsFriendFull)
        {
            Utils.CenterNotice(StrDictionary.GetDicByID(5637, GlobeVar._GameConfig.m_FriendNumMax), false);
            return;
        }

        // The validate window is filled in by OnOpenUIDelegate once it opens, and that callback
        // also closes this menu.
        UIManager.ShowUI(UIInfo.SI_ValidateFriendItem, OnOpenUIDelegate, null, UIStack.StackType.None);
	}   

    public void OnOpenUIDelegate(bool bSuccess, object param)
    {
        if( null ==  SI_ValidateFriendItem.Instance() )
        {
            return;
        }

        SI_ValidateFriendItem.Instance().Name.text = _name;
        SI_ValidateFriendItem.Instance().level.text = _lv.ToString();
        SI_ValidateFriendItem.Instance().Guid = _guid;
        SI_ValidateFriendItem.Instance().LoadIcon( _icon );

        // Copies the frame sprite already shown here rather than resolving _headframe again.
        SI_ValidateFriendItem.Instance().m_headframe.spriteName = HeadFrame.spriteName;

        Close();
    }

    //加入黑名单
    public void OnClickAddBlack()
    {
        PlatformHelper.RecordEvent("玩家列表-加入黑名单");
        if (_guid == UInt64.MaxValue)
        {
            return;
        }

        Utils.ReqAddBlack(_guid, _name, _icon, _lv, _headframe);
        Close();
    }

    //邀请加入灵府
    public void OnClickInvite()
    {
        PlatformHelper.RecordEvent("玩家列表-邀请参加灵府");
        if (_guid == UInt64.MaxValue)
        {
            return;
        }

        Utils.ReqInviteGuild(_guid, _name);
        Close();
    }

    //查看空间
    public void OnClickVisitSpace()
    {
        PlatformHelper.RecordEvent("玩家列表-查看个人空间");
        if (_guid == UInt64.MaxValue)
        {
            return;
        }

        Utils.ReqVisitSpace(_guid);
        Close();
    }

    //查看大图
    public void OnClickViewBgIcon()
    {
        PlatformHelper.RecordEvent("玩家列表-查看大图");

        // 系统默认头像和微信默认头像提示
        if (LoadTextureController.IsSystemIcon(_icon) || LoadTextureController.IsMsdkDefaultIcon(_icon))
        {
            MessageBoxController.OpenOK(6516);
            return;
        }

        Tab_FriendRecommendTip tipContent = TableManager.GetFriendRecommendTipByID((int)ProtobufPacket.CG_FRIEND_RECOMMEND.EVENT.VIEW_ICON, 0);

        if (tipContent != null)
        {
            // The recommend tip from the VIEW_ICON table row is shown only when the target is not
            // already a friend.
            if (!GameManager.PlayerDataPool.Friends.IsExist(_guid))
            {
                ShowFriendRecommendTip(tipContent.Tip);
            }
        }

        ShowBgIcon();
    }

    //关闭背景图
    public void OnClickBgIconClose()
    {
        BgIconContent.SetActive(false);
    }

    //显示背景图片
    private const int CON_BGICONBKGROUND_SPACE = 20;

    /// <summary>
    /// Shows the viewer with its stand hidden until OnLoadBgIconFinish has sized both.
    /// </summary>
    private void ShowBgIcon()
    {
        BgIconContent.SetActive(true);
        BgIconBackground.gameObject.SetActive(false);

        LoadTextureController.LoadTexture(_icon, LoadTextureController.BucketType.Head, BgIconTexture, null, OnLoadBgIconFinish, LoadTextureController.LoadImageStyle.ORIGINAL);
    }

    //背景图片下载完成
    void OnLoadBgIconFinish(bool bSucc, string textureName)
    {
        // A failed download shows a notice and closes the viewer before the destroyed-window
        // check.
        if (!bSucc)
        {
            Utils.CenterNotice(8826, false);
            OnClickBgIconClose();
            return;
        }

        if (this == null)
        {
            return;
        }

        if (Texture == null)
        {
            return;
        }

        int textWidth = BgIconTexture.mainTexture.width;
        int textHeight = BgIconTexture.mainTexture.height;
        UIRoot uiRoot = GameManager.CurScene.UIRoot.GetComponent<UIRoot>();
        // The width limit is the UI height scaled by the screen aspect. Example: activeHeight 720
        // on 1920x1080 gives 1280x720. A 2000x1000 image has ratios 0.64 and 0.72; the smaller one
        // gives a 1280x640 stand and a 1260x620 image. A 400x300 image fits, giving a 420x320
        // stand.
        int maxWidth = (int)(((float)uiRoot.activeHeight) / Screen.height * Screen.width);
        int maxHeight = uiRoot.activeHeight;
        int width, height;
        if (textWidth >0 && textHeight > 0)
        {
            if (textWidth > maxWidth || textHeight > maxHeight)
            {
                float ratio1 = ((float)maxWidth) / textWidth;
                float ratio2 = ((float)maxHeight) / textHeight;
                if (ratio1 < ratio2)
                {
                    width = (int)((float)textWidth * ratio1);
                    height = (int)((float)textHeight * ratio1);
                }
                else
                {
                    width = (int)((float)textWidth * ratio2);
                    height = (int)((float)textHeight * ratio2);
                }
                textWidth = width - CON_BGICONBKGROUND_SPACE;
                textHeight = height - CON_BGICONBKGROUND_SPACE;
            }
            else
            {
                width = textWidth + CON_BGICONBKGROUND_SPACE;
                height = textHeight + CON_BGICONBKGROUND_SPACE;
            }
        }
        else
        {
            // A zero-sized texture skips scaling, leaving the image at 0 and the stand at the bare
            // margin.
            width = textWidth + CON_BGICONBKGROUND_SPACE;
            height = textHeight + CON_BGICONBKGROUND_SPACE;
        }

        BgIconTexture.width = textWidth;
        BgIconTexture.height = textHeight;

        BgIconBackground.width = width;
        BgIconBackground.height = height;

        BgIconBackground.gameObject.SetActive(true);
    }

    //删除好友
    private void SendDelFriend()
    {
        // The delete request carries only the target guid, and the menu closes without waiting for
        // a reply.
        CG_DEL_FRIEND_PAK pak = new CG_DEL_FRIEND_PAK();
        pak.data.guid = _guid;
        pak.SendPacket();
        Close();
    }

    public void OnClickDelete_Friend()
    {
        // The confirmation opens only if the target is still a friend; otherwise the click does
        // nothing.
        if (GameManager.PlayerDataPool.Friends.IsExist(_guid))
        {
            MessageBoxController.OpenOKCancel(StrDictionary.GetClientDictionaryString("#{5915}"), string.Empty,
                                                 SendDelFriend, null);
        }
    }

    public void OnReportClick()
    {
        UIManager.ShowUI(UIInfo.ReportRoot, null, null);
    }
    //举报
    private void OnReportOKOnClick()
    {
        UIManager.ShowUI(UIInfo.ReportRoot, null, null);
    }    

    //举报头像
    public void OnReportHeadIconClick()
    {
        string msg = StrDictionary.GetClientDictionaryString("#{7641}", _name);
        MessageBoxController.OpenOKCancel(msg, string.Empty, ReportHeadIconClick, null);
    }

    private void ReportHeadIconClick()
    {
        // Reports the head picture as abuse with the target's head icon URL. It then also
        // blacklists the target and shows a result box.
        CG_REPORT_PAK pak = new CG_REPORT_PAK();
        pak.data.reportType = ProtobufPacket.CG_REPORT.REPORT_TYPE.PIC;
        pak.data.evilType = ProtobufPacket.CG_REPORT.EVIL_TYPE.ABUSE;
        pak.data.reportDesc = string.Empty;
        pak.data.reportTargetGuid = (long)guid;
        pak.data.reportPicUrlList.Add(ReportController.GetHeadIconUrl(mIcon));
        pak.SendPacket();
        Utils.ReqAddBlack(guid, _name, mIcon, _Level, _HeadFrame);
        MessageBoxController.OpenOK(StrDictionary.GetDicByID(7642));
    }


    private bool IsBigEmojName(string currName)
    {
        if (BigAtlas == null)
        {
            return false;
        }
        else
        {
            for (int i = 0; i < BigAtlas.spriteList.Count; i++)
            {
                // A big emoji name is "&" followed by a sprite name, and it must match exactly.
                // Example: sprite "smile" matches the text "&smile".
                if (currName == "&" + BigAtlas.spriteList[i].name)
                {
                    return true;
                }
            }
            return false;
        }
    }

    public delegate void OnBeginChat();
    public static OnBeginChat delOnBeginChat;

    public static string Formatter(float time)
    {
        // Rounds the remaining time up. Example: 4.2 seconds shows "(5)".
        return "(" + Mathf.CeilToInt(time).ToString() + ")";
    }

    private void TimerFinish()
    {
        ActiveGuildBtntimer(false);
    }
    public void InitPlatMark(  ProtobufPacket._MsdkPlatData  msdkPlatData)
    {
        if (msdkPlatData == null)
        {
            return;
        }

        //qq=2, 微信=1

        if (msdkPlatData.platId == 2)//qq
        {
            // Platform 2 picks its VIP state while server time is before the recorded end time;
            // otherwise it picks its game-center state if today's login came from the game center.
            if (GameManager.ServerAnsiTime < msdkPlatData._qqSVipEndTime)
            {
                m_platStateGroup.ChangeState("QQVip");
                return;
            }
            else
            {
                if (msdkPlatData.isTodayLoginFromGameCenter)
                {
                    m_platStateGroup.ChangeState("QQGameCenter");
                    return;
                }
            }
        }
        else if (msdkPlatData.platId == 1)//wei
        {
            // Platform 1 only has a game-center state. Any other platform or condition leaves the
            // "None" state set by Init.
            if (msdkPlatData.isTodayLoginFromGameCenter)
            {
                m_platStateGroup.ChangeState("WeChat");
                return;
            }
        }
    }
}

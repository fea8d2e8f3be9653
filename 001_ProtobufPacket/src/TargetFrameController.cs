/*
 * Drives the on-screen frame for whatever the main player has selected. When enabled it registers
 * itself as the static instance and calls RefreshTarget, which shows the frame only for card or
 * player targets and fills in the head image, frame, level and name. Clicking the head toggles a
 * pop-up menu whose buttons are shown or hidden from the target's kind, friend and blacklist
 * state, unlocked functions and the current house scene. Each button handler re-reads the current
 * selection and passes its GUID to a request helper or sends a packet; most also close the menu
 * first. m_PlayerHeadIcon is shared by RefreshTarget, the texture-load callback and the big-image
 * viewer, with ulong.MaxValue marking a card target.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using ProtobufPacket;
using Games.LogicObj;
using Games.Table;
using Games.GlobeDefine;

/*Logic State*/
using State;
/*Logic Object*/
using Object = Games.LogicObj.Obj;
using Games;

public class TargetFrameController : MonoBehaviour {
    /// <summary>
    /// Set in OnEnable and cleared in OnDisable, so Instance is null whenever the frame is inactive
    /// and callers must check for null before using it.
    /// </summary>
    private static TargetFrameController m_Instance = null;

    public GameObject m_TargetObject;
    public UISprite m_HeadIcon;
    public UITexture m_PlayerHead;
    public UISprite m_HeadFrame;
    public UILabel m_NameLabel;
    public UISprite m_NameBg;
    public GameObject m_HeadMenu;
    public UIGrid m_HeadMenuNameGrid;
    public UILabel m_HeadMenuNameLable;
    public UILabel m_HeadMenuGuildName;
    public UIGrid m_MenuBtnGrid;
    public GameObject m_FriendBtn;
    public GameObject m_DelFriendBtn;
    public GameObject m_ChatBtn;
    public GameObject m_GuildBtn;
    /// <summary>
    /// Shown only while GuildBtntimer is hidden; ActiveGuildBtntimer switches the two together.
    /// </summary>
    public GameObject InviteGuildLable;
    public TimerLabel GuildBtntimer;
    public GameObject m_BlackBtn;
    public GameObject m_SoloBtn;
    public GameObject m_ViewBgBtn;
    public GameObject m_RelaxAnimBtn;
    public UISprite m_RelaxAnimBtnIcon;
    public GameObject m_TakeBackBtn;
    public GameObject m_SocialSpaceBtn;
    public GameObject m_IntimacyBtn;
    public GameObject m_SeeInfoBtn;
    public UILabel FriendRecommendTip; // 屏幕下方推荐添加好友提示
    public UILabel m_LevelLabel; //等级Label
    public UISprite m_LevelBg; //等级背景
    public GameObject MainBg;
    /// <summary>
    /// Reset to the "None" state each time the head menu opens, after which InitPlatMark may switch
    /// it to a platform state.
    /// </summary>
    public StateGroup m_platStateGroup;

    /// <summary>
    /// Id of the head image last requested for m_PlayerHead; RefreshTarget starts a new load only
    /// when the selected player's HeadIcon differs from it. Card targets set it to ulong.MaxValue,
    /// which makes OnLoadTextureFinish ignore late callbacks and guarantees a reload when a player
    /// is selected next (card, then player with icon 42: MaxValue != 42, so the load starts).
    /// </summary>
    ulong m_PlayerHeadIcon = 1;
    /// <summary>
    /// Taken from the prefab's frame sprite on the first RefreshTarget, before any player frame
    /// replaces it, so card targets can restore the default frame.
    /// </summary>
    string _headFrameName = string.Empty;

    public static TargetFrameController Instance
    {
        get { return m_Instance; }
    }

    /// <summary>
    /// The timer's formatter and finish callback are set before RefreshTarget so a countdown
    /// started from the menu hides itself when it ends.
    /// </summary>
    void OnEnable() {
        m_Instance = this;
        GuildBtntimer.formatter = HeadMenuController.Formatter;
        GuildBtntimer.onFinish = TimerFinish;
        RefreshTarget();
    }

    /// <summary>
    /// true shows the countdown and hides the invite label, false does the reverse, so exactly one
    /// of the two is visible.
    /// </summary>
    private void ActiveGuildBtntimer(bool b)
    {
        GuildBtntimer.gameObject.SetActive(b);
        InviteGuildLable.SetActive(!b);
    }

    private void TimerFinish()
    {
        ActiveGuildBtntimer(false);
    }

    void OnDisable() {
        m_Instance = null;
    }

    /// <summary>
    /// Rebuilds the frame from MainPlayer.m_selectTarget after clearing the recommend tip. It
    /// returns early, skipping the relax-anim and name-background steps at the end, when MainPlayer
    /// is null, when a card has no model row, or when a player target is not an Obj_Player.
    /// </summary>
    public void RefreshTarget() {
        ShowFriendRecommendTip(string.Empty);
        // Cached only once, before any branch below can overwrite the sprite name with a player's
        // frame.
        if (string.IsNullOrEmpty(_headFrameName)) {
            _headFrameName = m_HeadFrame.spriteName;
        }

        if (ObjManager.MainPlayer == null) {
            return;
        }
        // Targets that are neither cards nor players hide the whole frame but still fall through
        // to the relax-anim refresh below.
        if (null == ObjManager.MainPlayer.m_selectTarget
            || (!ObjManager.MainPlayer.m_selectTarget.IsCard() && !ObjManager.MainPlayer.m_selectTarget.IsPlayer())) {
            m_TargetObject.SetActive(false);
        }
        else {
            if (ScreenShootController.Instance() != null) {
            }

            // Reset to defaults first: menu closed, frame hidden until a branch turns it on, level
            // shown unless the card branch hides it.
            m_TargetObject.SetActive(true);
            m_HeadMenu.SetActive(false);
            m_HeadFrame.gameObject.SetActive(false);
            m_LevelBg.gameObject.SetActive(true);
            m_LevelLabel.gameObject.SetActive(true);

            if (ObjManager.MainPlayer.m_selectTarget.IsCard()) {
                // Marks that a card, not a player texture, now fills the head; see the field
                // comment.
                m_PlayerHeadIcon = ulong.MaxValue;
                Tab_CharModel Tab_Char = TableManager.GetCharModelByID(ObjManager.MainPlayer.m_selectTarget.ModelID, 0);
                if (Tab_Char == null) {
                    return;
                }
                m_HeadFrame.gameObject.SetActive(true);
                m_HeadFrame.spriteName = _headFrameName;
                m_HeadIcon.gameObject.SetActive(true);
                AssetManager.SetSprite(m_HeadIcon, Tab_Char.HeadPicAtlas, Tab_Char.HeadPic);
                m_PlayerHead.gameObject.SetActive(false);
                // Only the player's own summoned card shows a level, read from the card bag entry
                // for CallCardGuid; any other card hides the level widgets.
                if (ObjManager.MainPlayer.m_selectTarget.IsMyCallCard())
                {
                    if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.PlayerCardBag != null)
                    {
                        Card card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(GameManager.PlayerDataPool.PlayerCardBag.CallCardGuid, true);
                        if (card != null)
                        {
                            m_LevelLabel.text = card.Level.ToString();
                        }
                    }
                }
                else
                {
                    m_LevelBg.gameObject.SetActive(false);
                    m_LevelLabel.gameObject.SetActive(false);
                }
            }

            if (ObjManager.MainPlayer.m_selectTarget.IsPlayer()) {
                Obj_Player Player = ObjManager.MainPlayer.m_selectTarget as Obj_Player;
                if (Player == null) {
                    return;
                }

                // The texture widget is turned on only when
                // LoadTextureController.IsNotSystemOrMsdk accepts the icon id; otherwise the
                // sprite remains the visible head.
                if (!m_PlayerHead.gameObject.activeSelf && LoadTextureController.IsNotSystemOrMsdk(Player.HeadIcon))
                {
                    m_PlayerHead.gameObject.SetActive(true);
                }

                // The sprite is moved to the photo atlas before LoadTexture is given both the
                // texture and the sprite.
                AssetManager.SetAtlas(m_HeadIcon, Games.Utils.PhotoAtlas);
                m_HeadFrame.gameObject.SetActive(true);
                HeadFrameHandler.UpdateHeadFrameUI(m_HeadFrame, Player.HeadFrame);
                // Skips the load when the same player is refreshed again, so repeated refreshes do
                // not restart the download.
                if (m_PlayerHeadIcon != Player.HeadIcon) {
                    m_PlayerHeadIcon = Player.HeadIcon;
                    LoadTextureController.LoadTexture(m_PlayerHeadIcon, LoadTextureController.BucketType.Head, m_PlayerHead, m_HeadIcon, OnLoadTextureFinish, LoadTextureController.LoadImageStyle.MEDIUM);
                }
                Obj_Player targetPlayer = ObjManager.MainPlayer.m_selectTarget as Obj_Player;
                if (targetPlayer != null)
                {
                    m_LevelLabel.text = targetPlayer.Level.ToString();
                }
            }

            // The menu title copies the frame name so both stay in step on each refresh.
            m_NameLabel.text = ObjManager.MainPlayer.m_selectTarget.RoleName;
            m_HeadMenuNameLable.text = m_NameLabel.text;
        }

        // Runs for every outcome of the branch above, including no target, so the relax list and
        // button follow each selection change.
        RelaxAnimController.UpdateList();
        UpdateRelaxAnimBtn();
        // 目标切换刷新放松动作界面
        if (RelaxAnimController.Instance != null) {
            RelaxAnimController.Instance.HandleChangeTarget();
        }

        m_NameBg.gameObject.SetActive(true);
        // Turning enabled off and back on makes Unity run the sprite's disable and enable handling
        // again after the activation above.
        m_NameBg.enabled = false;
        m_NameBg.enabled = true;
    }

    /// <summary>
    /// An empty tip hides the label. Any tip is also dropped when the player data pool is missing
    /// or the friend list is full, so the label never shows in those cases whatever the caller
    /// passes.
    /// </summary>
    public void ShowFriendRecommendTip(string tip) {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.IsFriendFull) {
            tip = string.Empty;
        }
        FriendRecommendTip.gameObject.SetActive(!string.IsNullOrEmpty(tip));
        if (FriendRecommendTip.gameObject.activeSelf) {
            FriendRecommendTip.text = tip;
        }
    }

    /// <summary>
    /// Callback from LoadTexture; it can arrive after the target or the controller has changed, so
    /// it checks state before touching widgets.
    /// </summary>
    void OnLoadTextureFinish(bool bSucc, string textureName)
    {
        // Unity's overloaded == makes a destroyed controller compare equal to null, so a load
        // finishing after the UI is gone does nothing.
        if (this == null)
        {
            return;
        }

        //如果已经不指向头像了，直接return
        if (m_PlayerHead == null || m_PlayerHeadIcon == ulong.MaxValue)
        {
            return;
        }

        // On failure the sprite stays as the visible head; on success the sprite is hidden and the
        // texture shown, so only one head image is visible.
        if (!bSucc)
        {
            if (m_HeadIcon != null)
            {
                m_HeadIcon.gameObject.SetActive(true);
            }
            m_PlayerHead.gameObject.SetActive(false);
            return;
        }
        
        if (m_HeadIcon != null)
        {
            m_HeadIcon.gameObject.SetActive(false);
        }

        if (!m_PlayerHead.gameObject.activeSelf)
        {
            m_PlayerHead.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Toggles the head menu; nothing happens while the screenshot UI is open.
    /// </summary>
    public void OnHeadClick() {
        if (ScreenShootController.Instance() && ScreenShootController.Instance().gameObject.activeSelf) {
            return;
        }

        if (m_HeadMenu.activeSelf) {
            m_HeadMenu.SetActive(false);
            m_NameBg.gameObject.SetActive(true);
        }
        else {
            m_NameBg.gameObject.SetActive(false);
            if (ObjManager.MainPlayer == null) {
                return;
            }
            Obj_Char target = ObjManager.MainPlayer.m_selectTarget as Obj_Char;
            if (target == null) {
                return;
            }

            // In a house scene any Obj_Char target opens the menu; elsewhere only the player's own
            // summoned card or a player does.
            HouseScene sc = GameManager.CurScene as HouseScene;
            if (sc != null) {
            }
            else if (!target.IsMyCallCard() && !target.IsPlayer()) {
                // 只显示自己的卡片信息
                return;
            }

            m_HeadMenu.SetActive(true);
            m_NameBg.gameObject.SetActive(false);

            // Friend, chat, blacklist and social-space buttons all require the friend function to
            // be unlocked.
            bool unlock = TutorialManager.IsFunctionUnlock((byte)eOpenFunc2.EFunc2_Friend);
            Obj_Player player = target as Obj_Player;
            bool canShowPlayerBtn = target.IsPlayer() && player != null;
            // False for non-players, so for a player exactly one of the add and delete friend
            // buttons is shown.
            bool isFriend = player != null && GameManager.PlayerDataPool.Friends != null && GameManager.PlayerDataPool.Friends.IsExist(player.GUID);

            m_FriendBtn.SetActive(canShowPlayerBtn && unlock && !isFriend);
            m_DelFriendBtn.SetActive(canShowPlayerBtn && unlock && isFriend);
            m_ChatBtn.SetActive(canShowPlayerBtn && unlock);

            // Short-circuit && means player.Guild is read only when canShowPlayerBtn has proved
            // player non-null; the button needs a target with no guild (ulong.MaxValue) that
            // Guild.CanShowInviteBtn accepts.
            bool showGuildBtn = canShowPlayerBtn && Guild.CanShowInviteBtn(player.Guild) && player.Guild == ulong.MaxValue;
            m_HeadMenuGuildName.text = player == null ? string.Empty : player.GuildName;
            m_HeadMenuGuildName.gameObject.SetActive(!string.IsNullOrEmpty(m_HeadMenuGuildName.text));
            m_GuildBtn.SetActive(showGuildBtn);
            if (showGuildBtn && GameManager.PlayerDataPool.GuildData != null)
            {
                // Remaining invite cooldown for this player; e.g. 30 keeps the countdown visible
                // and restarts it, while 0 makes showGuildBtn false so the invite label shows
                // instead.
                GuildBtntimer.time = GameManager.PlayerDataPool.GuildData.GetInvitedCd(player.GUID);
                LogModule.DebugLog(GuildBtntimer.time, true);
                showGuildBtn = GuildBtntimer.time > 0;
                GuildBtntimer.Restart();
            }
            ActiveGuildBtntimer(showGuildBtn);
            // Hidden when the blacklist is not loaded or already holds this player.
            m_BlackBtn.SetActive(canShowPlayerBtn && unlock && GameManager.PlayerDataPool.BlackList != null && !GameManager.PlayerDataPool.BlackList.IsExist(player.GUID));
            m_SoloBtn.SetActive(canShowPlayerBtn && TutorialManager.IsFunctionUnlock((byte)eOpenFunc2.EFunc2_Solo));
            m_ViewBgBtn.SetActive(canShowPlayerBtn && LoadTextureController.IsNotSystemOrMsdk(player.HeadIcon));
            m_TakeBackBtn.SetActive(target.IsMyCallCard());
            m_SocialSpaceBtn.SetActive(GlobeVar._GameConfig.m_bIsSocialSpaceOpen && canShowPlayerBtn && unlock);
            m_IntimacyBtn.SetActive(false);
            m_SeeInfoBtn.SetActive(false);

            // For cards the house scene knows, the owner gets the intimacy button and a visitor
            // gets the info button, never both.
            Obj_Card card = target as Obj_Card;
            HouseScene scene = GameManager.CurScene as HouseScene;
            if (card != null && scene != null) {
                m_IntimacyBtn.SetActive(scene.GetSceneCardInfo(card) != null && scene.IsOwner(LoginData.user.guid));
                m_SeeInfoBtn.SetActive(scene.GetSceneCardInfo(card) != null && !scene.IsOwner(LoginData.user.guid));
            }

            // 平台化相关
            if (m_platStateGroup.gameObject != null)
            {
                m_platStateGroup.ChangeState("None");
            }

            if (canShowPlayerBtn && GlobeVar._GameConfig.m_bIsMSDKQQWXOpen)
            {
                InitPlatMark(player.MsdkPlatData);
            }

            // The grid is repositioned first so its last child is the lowest button, then the
            // background's bottom anchor is tied to that child so the background ends with the
            // buttons.
            m_MenuBtnGrid.Reposition();
            //make the bg match the buttons (层级问题 把预设的grid放到bg子GO下)
            UIRect bgRect = MainBg.GetComponent<UIRect> ();
            if (bgRect != null) {
                List<Transform> childs = m_MenuBtnGrid.GetChildList ();
                if (childs != null && childs.Count > 0) {
                    bgRect.bottomAnchor.target = childs [childs.Count - 1];
                }

                //强制刷一帧
                MainBg.SetActive(false);
                MainBg.SetActive(true);
            }
            // Repositioned last because the guild name line above may have been shown or hidden.
            m_HeadMenuNameGrid.Reposition();
        }
    }

    /// <summary>
    /// Hides the button in a house the player does not own. Otherwise the icon colour records
    /// whether an animation is available: white when RelaxAnimController has one for the target
    /// kind, cyan when not; OnRelaxAnimClick reads this colour to decide what to do.
    /// </summary>
    void UpdateRelaxAnimBtn()
    {
        if (ObjManager.MainPlayer == null || ObjManager.MainPlayer.m_selectTarget == null)
        {
            return;
        }
        HouseScene scene = HouseTool.GetHouseScene();
        if (scene != null && !scene.IsOwner(LoginData.user.guid))
        {
            m_RelaxAnimBtn.SetActive(false);
            return;
        }
        m_RelaxAnimBtn.SetActive(true);
        if (ObjManager.MainPlayer.m_selectTarget.IsPlayer())
        {
            m_RelaxAnimBtnIcon.color = RelaxAnimController.IsHaveAnim(RelaxAnimController.RelaxAnimType.PLAYWITHHERO) ? Color.white : Color.cyan;
        }
        else if (ObjManager.MainPlayer.m_selectTarget.IsCard())
        {
            m_RelaxAnimBtnIcon.color = RelaxAnimController.IsHaveAnim(RelaxAnimController.RelaxAnimType.PLAYWITHCARD) ? Color.white : Color.cyan;
        }
    }

    /// <summary>
    /// Shared by most menu handlers, which close the menu before acting.
    /// </summary>
    public void OnMenuCloseClick() {
        m_HeadMenu.SetActive(false);
        m_NameBg.gameObject.SetActive(true);
    }

    /// <summary>
    /// Acts as a toggle: an existing friend goes to the delete confirmation, a full friend list
    /// shows a notice with the configured maximum, otherwise the validation UI opens and
    /// OnOpenUIDelegate fills it.
    /// </summary>
    public void OnFriendClick() {
        OnMenuCloseClick();

        if (ObjManager.MainPlayer == null) {
            return;
        }

        Obj_Player player = ObjManager.MainPlayer.m_selectTarget as Obj_Player;
        if (player == null) {
            return;
        }

        bool isFriend = GameManager.PlayerDataPool.Friends.IsExist(player.GUID);
        if (isFriend) {
            OnClickDelete_Friend();
        }
        else {
            if (GameManager.PlayerDataPool.IsFriendFull) {

                Games.Utils.CenterNotice(StrDictionary.GetDicByID(5637, new object[] { GlobeVar._GameConfig.m_FriendNumMax }), false);
            }
            else {
                UIManager.ShowUI(UIInfo.SI_ValidateFriendItem, OnOpenUIDelegate, null, UIStack.StackType.None);
            }
        }
    }

    /// <summary>
    /// Runs after the validation UI opens and reads the selection again, so it fills in whichever
    /// player is selected at that moment.
    /// </summary>
    public void OnOpenUIDelegate(bool bSuccess, object param) {
        if (SI_ValidateFriendItem.Instance() == null) {
            return;
        }

        Obj_Player player = ObjManager.MainPlayer.m_selectTarget as Obj_Player;
        if (player == null) {
            return;
        }

        SI_ValidateFriendItem.Instance().Name.text = player.RoleName;
        SI_ValidateFriendItem.Instance().level.text = player.Level.ToString();
        SI_ValidateFriendItem.Instance().Guid = player.GUID;
        SI_ValidateFriendItem.Instance().LoadIcon(player.HeadIcon);
        // Reuses the frame sprite currently on this target frame rather than looking the frame up
        // again.
        SI_ValidateFriendItem.Instance().m_headframe.spriteName = m_HeadFrame.spriteName;
    }

    public void OnClickDelete_Friend() {
        if (ObjManager.MainPlayer == null) {
            return;
        }

        Obj_Player objPlayer = ObjManager.MainPlayer.m_selectTarget as Obj_Player;
        if (objPlayer == null) {
            return;
        }

        if (!GameManager.PlayerDataPool.Friends.IsExist(objPlayer.GUID)) {
            return;
        }

        // The delete packet is sent only on OK; the lambda captures objPlayer, so it targets the
        // player selected at click time even if the selection changes before confirming.
        MessageBoxController.OpenOKCancel(StrDictionary.GetClientDictionaryString("#{5915}"), string.Empty,
            () => {
                CG_DEL_FRIEND_PAK packet = new CG_DEL_FRIEND_PAK();
                packet.data.guid = objPlayer.GUID;
                packet.SendPacket();
            });
    }

    public void OnChatClick() {
        OnMenuCloseClick();

        if (ObjManager.MainPlayer == null) {
            return;
        }

        Obj_Player player = ObjManager.MainPlayer.m_selectTarget as Obj_Player;
        if (player == null) {
            return;
        }

        Games.Utils.ReqBeginChat(player.GUID, player.RoleName, player.HeadIcon, player.Level, player.HeadFrame);
    }

    public void OnGuildClick() {
        OnMenuCloseClick();

        if (ObjManager.MainPlayer == null) {
            return;
        }

        Obj_Player player = ObjManager.MainPlayer.m_selectTarget as Obj_Player;
        if (player == null) {
            return;
        }

        Games.Utils.ReqInviteGuild(player.GUID, player.RoleName);
    }

    /// <summary>
    /// A cyan icon means no animation is available: the method shows a reason notice and returns
    /// with the menu still open. For a card in a house scene the card's intimacy level is checked
    /// against m_IntimacyUnLockCallCardRelax first, and a missing card counts as too low.
    /// </summary>
    public void OnRelaxAnimClick() {
        if (ObjManager.MainPlayer == null || ObjManager.MainPlayer.m_selectTarget == null)
        {
            return;
        }
        if (m_RelaxAnimBtnIcon.color == Color.cyan)
        {
            if (ObjManager.MainPlayer.m_selectTarget.IsPlayer())
            {
                Games.Utils.CenterNotice(8128);
            }
            else if (ObjManager.MainPlayer.m_selectTarget.IsCard())
            {
                if (GameManager.CurScene != null && GameManager.CurScene.IsHouseScene()) {
                    HouseScene scene = GameManager.CurScene as HouseScene;
                    if (scene != null) {
                        Obj_Card card = ObjManager.MainPlayer.m_selectTarget as Obj_Card;
                        if (card != null) {
                            HouseScene.SceneCardInfo cardInfo = scene.GetSceneCardInfo(card);
                            if (cardInfo != null) {
                                Card cardData = cardInfo.card;
                                if (cardData == null || cardData.GetIntimacyLevel() < GlobeVar._GameConfig.m_IntimacyUnLockCallCardRelax) {
                                    Games.Utils.CenterNotice(StrDictionary.GetDicByID(7012, new object[]{GlobeVar._GameConfig.m_IntimacyUnLockCallCardRelax }), false);
                                    return;
                                }
                            }
                        }
                    }
                }
                if (!RelaxAnimController.IsSelectTargetCard())
                {
                    Games.Utils.CenterNotice(8129);
                }
                else if (!RelaxAnimController.IsSelectTargetCardCanPlay())
                {
                    Games.Utils.CenterNotice(StrDictionary.GetDicByID(7012, new object[]{GlobeVar._GameConfig.m_IntimacyUnLockCallCardRelax}), false);
                }
            }
            return;
        }
        // Reached only with a white icon, so the menu closes before the relax panel opens.
        OnMenuCloseClick();
        
        if(GameManager.CurScene != null && GameManager.CurScene.IsDefenderScene()){
            Games.Utils.CenterNotice(10248);
            return;
        }

        // Opens the relax panel when none exists, otherwise calls AutoRelaxAnim on the open one.
        if (ObjManager.MainPlayer.m_selectTarget.IsPlayer() || ObjManager.MainPlayer.m_selectTarget.IsMyCallCard()
            || (GameManager.CurScene != null && GameManager.CurScene.IsHouseScene() && ObjManager.MainPlayer.m_selectTarget.IsCard()))
        {
            if (RelaxAnimController.Instance == null)
            {
                RelaxAnimController.ShowRelaxAnim();
            }
            else
            {
                RelaxAnimController.Instance.AutoRelaxAnim();
            }
        }
    }

    public void OnBlackClick() {
        OnMenuCloseClick();

        if (ObjManager.MainPlayer == null) {
            return;
        }

        Obj_Player player = ObjManager.MainPlayer.m_selectTarget as Obj_Player;
        if (player == null) {
            return;
        }

        Games.Utils.ReqAddBlack(player.GUID, player.RoleName, player.HeadIcon, player.Level, player.HeadFrame);
    }

    public void OnSoloClick() {
        OnMenuCloseClick();

        if (ObjManager.MainPlayer == null) {
            return;
        }

        Obj_Player player = ObjManager.MainPlayer.m_selectTarget as Obj_Player;
        if (player == null) {
            return;
        }

        Games.Utils.ReqSolo(player.GUID);
    }

    // 拜访主角polo空间
    public void OnClickVisitSpace() {
        OnMenuCloseClick();

        if (ObjManager.MainPlayer == null) {
            return;
        }

        Obj_Player player = ObjManager.MainPlayer.m_selectTarget as Obj_Player;
        if (player == null) {
            return;
        }

        Games.Utils.ReqVisitSpace(player.GUID);
    }

    // 查看头像大图
    public void OnClickViewBgIcon() {
        if (ObjManager.MainPlayer == null) {
            return;
        }

        Obj_Player player = ObjManager.MainPlayer.m_selectTarget as Obj_Player;
        if (player == null) {
            return;
        }

        Tab_FriendRecommendTip tip = TableManager.GetFriendRecommendTipByID((byte)eFriendRecommendTipType.Icon, 0);
        if (tip != null && !GameManager.PlayerDataPool.Friends.IsExist(player.GUID)) {
            ShowFriendRecommendTip(tip.Tip);
        }
        ViewBgIconController.ViewBgIcon(m_PlayerHeadIcon, player.RoleName);
    }

    public void OnClickTakeBack() {
        // ulong.MaxValue means no card is summoned, so no packet is sent.
        if (GameManager.PlayerDataPool.PlayerCardBag.CallCardGuid != ulong.MaxValue) {
            CG_CARD_UNCALL_PAK cardUnCallPacket = new CG_CARD_UNCALL_PAK();
            cardUnCallPacket.data.CardGuid = GameManager.PlayerDataPool.PlayerCardBag.CallCardGuid;
            cardUnCallPacket.SendPacket();
        }
    }

    /// <summary>
    /// Refused while the main player is in a relax animation; the mode switch happens only from
    /// NORMAL mode.
    /// </summary>
    public void OnClickIntimacy() {
        if (ObjManager.MainPlayer == null) {
            return;
        }
        if (ObjManager.MainPlayer.IsInRelaxAnim()) {
            Games.Utils.CenterNotice(7009);
            return;
        }

        HouseScene scene = GameManager.CurScene as HouseScene;
        if (scene != null && scene.InMode(HouseScene.HouseMode.NORMAL)) {
            scene.SwitchMode(HouseScene.HouseMode.INTIMACY);
        }
    }

    public void OnClickInfo() {
        if (ObjManager.MainPlayer == null) {
            return;
        }

        Obj_Card card = ObjManager.MainPlayer.m_selectTarget as Obj_Card;
        if (card == null) {
            return;
        }
        HouseScene scene = GameManager.CurScene as HouseScene;
        if (scene != null) {
            HouseScene.SceneCardInfo info = scene.GetSceneCardInfo(card);
            if (info != null && info.card != null) {
                // The card is converted into its protocol form because the info window takes that
                // type.
                _CARD proCard = new _CARD();
                info.card.BuildProtoCard(proCard);
                CardDynamicInfoWindow.Show(proCard, false, false); // 不显示按钮
            }
        }
    }

    /// <summary>
    /// Asks for confirmation with the target's name; on OK, ReportHeadIconClick takes the reported
    /// id, name, icon, level and frame from HeadMenuController's static fields, not from this
    /// selection.
    /// </summary>
    public void OnReportHeadIconClick() {
        if (ObjManager.MainPlayer == null || ObjManager.MainPlayer.m_selectTarget == null) {
            return;
        }

        string msg = StrDictionary.GetClientDictionaryString("#{7641}", ObjManager.MainPlayer.m_selectTarget.RoleName); 
        MessageBoxController.OpenOKCancel(msg, StrDictionary.GetClientDictionaryString("#{38}"), ReportHeadIconClick);
    }

    void ReportHeadIconClick() {
        // 兼容目前举报机制发送Rpc举报
        CG_REPORT_PAK reportPacket = new CG_REPORT_PAK();
        reportPacket.data.reportType = CG_REPORT.REPORT_TYPE.PIC;
        reportPacket.data.evilType = CG_REPORT.EVIL_TYPE.ABUSE;
        reportPacket.data.reportDesc = string.Empty;
        // The packet field is a signed long, so the unsigned guid is cast.
        reportPacket.data.reportTargetGuid = (long)(HeadMenuController.guid);
        reportPacket.data.reportPicUrlList.Add(ReportController.GetHeadIconUrl(HeadMenuController.mIcon)); 
        reportPacket.SendPacket();

        // 关联加入黑名单操作
        Games.Utils.ReqAddBlack(HeadMenuController.guid, HeadMenuController._name, HeadMenuController.mIcon,HeadMenuController._Level, HeadMenuController._HeadFrame);

        //发送完成提示
        MessageBoxController.OpenOK(StrDictionary.GetDicByID(7642));
    }

    /// <summary>
    /// Only the relax button colour depends on the target player's data, so that is all this
    /// refreshes.
    /// </summary>
    public void HandleTargetPlayerUpdate() {
        UpdateRelaxAnimBtn();
    }

    /// <summary>
    /// For the first platform, a membership end time later than the server time wins over the
    /// game-center login flag; the second platform checks only the login flag. When nothing
    /// matches, the "None" state set in OnHeadClick stays.
    /// </summary>
    public void InitPlatMark(_MsdkPlatData msdkPlatData) {
        if (null == msdkPlatData) {
            return;
        }
        if (msdkPlatData.platId == (byte)MSDKPlatformDirectType.QQ) {
            if (GameManager.ServerAnsiTime < msdkPlatData._qqSVipEndTime) {
                m_platStateGroup.ChangeState("QQVip");//QQ黄钻，GameCenter时另外一种显示形态
            }
            else if (msdkPlatData.isTodayLoginFromGameCenter) {
                m_platStateGroup.ChangeState("QQGameCenter");//在应用宝登录
            }
        }
        else if (msdkPlatData.platId == (byte)MSDKPlatformDirectType.WX) {
            if (msdkPlatData.isTodayLoginFromGameCenter) {
                m_platStateGroup.ChangeState("WeChat");//微信登录
            }
        }
    }
}

/*
 * Drives the room screen of a multiplayer card-draw lobby. It keeps the current room snapshot in a
 * static field that Show sets before the window is created. From that snapshot it draws the member
 * slots, the augur notice and the head menu, and it turns button clicks into outgoing packets for
 * ready, start, leave, kick, change position and switch captain. Server updates arrive through
 * HandleRoomUpdate, HandleDrawCardFinish and HandleRoomLeave; these replace the snapshot and
 * re-run InitMemberList and InitAugur. While overlay windows are open, leaving is deferred through
 * flags, and the draw and close buttons are throttled by lock flags that Invoke timers clear.
 */
using UnityEngine;

using System.Collections.Generic;

using ProtobufPacket;

using Games;
using Games.GlobeDefine;
using Games.Table;
using Games.LogicObj;

public class DrawCardMyRoomWindow : MonoBehaviour
{

  /// <summary>
  /// Singleton reference, set in Awake and cleared in OnDestroy, so it is null whenever the window
  /// is not alive.
  /// </summary>
  private static DrawCardMyRoomWindow m_Instance = null;

  //------------------------------------------------------------data
  public DrawCardRoomMemberItem[] m_MemberItem;
  public UILabel m_DrawBtnLabel;

  public GameObject m_RoomWindow;
  public UISprite m_DrawBtnIcon;

  public GameObject m_AugurObject;
  public UILabel m_AugurRemainLabel;

  public GameObject m_AugurMemberBtn;
  public UILabel m_AugurMemberLabel;
  public GameObject m_AugurMemberWindow;

  public DrawCardGiveDrawCardItem m_GiveDrawCardItemWindow;

  [System.Serializable]
  public class NoticeCom
  {
    public GameObject gameObj;
    ///< 当前占卜的描述
    public UILabel midDesc;
    ///< 剩余的次数或者时间描述
    public UILabel timeLabel;
    ///< 剩余次数的滑动条
    public UISlider timeSlider;

    ///< 图标
    public UISprite icon;

    ///< icon 下面的占位符
    public UILabel iconName;
    ///< 左上角的激活通知
    public UILabel topLabel;
    ///< 大人头像
    public UITexture roleTex;
  }

  
  [SerializeField]
  NoticeCom _noticeCom;
  
  /// <summary>
  /// Leader guid seen on the previous InitMemberList pass. ulong.MaxValue means no leader, which is
  /// the same value GetRoomLeaderGuid returns, and comparing against it detects a leader change.
  /// </summary>
  private ulong m_leaderGuid = ulong.MaxValue;
  private bool m_PlayerIsReady = false;
  private bool m_PlayerIsLeader = false;
  /// <summary>
  /// Set when the leader sends ready or start. It is cleared after DrawClickCD seconds by
  /// DrawCardLockAutoOver, or earlier when HandleDrawCardFinish arrives.
  /// </summary>
  private bool m_DrawBtnLock = false;
  private bool m_IsKicked = false;
  private bool m_IsAugurLeave = false;
  private bool m_IsRoomBreak = false;
  private bool m_CloseBtnLock = false;
  /// <summary>
  /// Static so that Show can store the room before the window object exists; Awake and the Init
  /// methods read it. OnDestroy does not clear it, so it keeps the last room shown.
  /// </summary>
  private static _DrawCardRoom m_DrawCardRoom = null;
  /// <summary>
  /// Both cooldowns are in seconds, because they are passed straight to Invoke.
  /// </summary>
  private const int DrawClickCD = 5;
  private const int CloseClickCD = 2;
  /// <summary>
  /// Kick target held between HandleRoomMemberKickClick and the KickOK confirmation callback,
  /// because the message box callback takes no arguments.
  /// </summary>
  private ulong m_KickGuid = ulong.MaxValue;
  private string m_kickAccount = string.Empty;
  #region public dynamic menu
  public GameObject _headMenu;
  /// <summary>
  /// Member object whose head menu is open. Its name is parsed back as a guid by SwitchCaptain,
  /// ExitRoom and OnRoomMemberRefresh, which relies on InitMemberList naming slots by guid.
  /// </summary>
  private GameObject _lastClickHeadMenu;
  public GameObject[] _headMenuArray;
  public UIGrid _grid;
  public UISprite _bgSprite;
  #endregion

  /// <summary>
  /// True until a non-leader presses the draw button once. It lets that first press skip the item
  /// check for Leader rooms.
  /// </summary>
  private bool m_FirstReady = true;
  
  public static DrawCardMyRoomWindow Instance
  {
    get { return m_Instance; }
  }

  public bool CloseBtnLock
  {
    get { return m_CloseBtnLock; }
  }

  /// <summary>
  /// The room must be stored before ShowUI, because Awake and Start of the new window read
  /// m_DrawCardRoom.
  /// </summary>
  public static void Show(_DrawCardRoom room)
  {
    m_DrawCardRoom = room;
    UIManager.ShowUI(UIInfo.DrawCardMyRoom);
  }

  void Awake()
  {
    m_Instance = this;
    // Chat window is opened with this one and closed again in OnDestroy. The controller receives
    // the room id, or -1 when no room was set.
    UIManager.ShowUI(UIInfo.DrawCardChat, null, null);

    if (DrawCardController.Instance != null)
      DrawCardController.Instance.HandleMyRoomShow(m_DrawCardRoom != null ? m_DrawCardRoom.RoomId : -1);
  }

  void Start()
  {
    // Init and InitMemberList return early without a room, but InitAugurMember and the head menu
    // hiding still run.
    Init();
    InitMemberList();
    InitAugur();
    InitAugurMember();
    if (DrawCardController.Instance != null )
    {
        DrawCardController.Instance.ShowQuitAdvanceTop();
    }
    _headMenu.SetActive(false);
  }

  void OnDestroy()
  {
    m_Instance = null;
    // Resets all per-room state so a later window instance starts clean. The static room and
    // m_leaderGuid are not reset here.
    m_PlayerIsReady = false;
    m_PlayerIsLeader = false;
    m_KickGuid = ulong.MaxValue;
    m_kickAccount = string.Empty;
    m_FirstReady = true;
    m_DrawBtnLock = false;
    m_IsKicked = false;
    m_IsAugurLeave = false;
    m_IsRoomBreak = false;
    m_CloseBtnLock = false;
    UIManager.CloseUI(UIInfo.DrawCardChat);
  }

  void OnEnable()
  {
    // Hide and Recover toggle the active state, so the notice is redrawn each time the window
    // reappears.
    RefreshNoticeUI();
  }

  void Init()
  {
    if (m_DrawCardRoom == null)
      return;
    gameObject.SetActive(true);

    // Member-augur button is visible only in Leader rooms.
    m_AugurMemberBtn.SetActive(m_DrawCardRoom.RoomType == (int)DrawCardRoomType.Leader);

    // Values are reset here but recomputed immediately by InitMemberList, which Start calls next.
    m_PlayerIsReady = false;
    m_PlayerIsLeader = false;
    m_KickGuid = ulong.MaxValue;
    m_kickAccount = string.Empty;
    m_FirstReady = true;

    //gvoice no
    GCloudVoiceController.m_GVoiceRoomNum = string.Format("{0}-{1}", PlayerPreferenceData.LastServer, m_DrawCardRoom.RoomId.ToString());


    RefreshNoticeUI();

    m_GiveDrawCardItemWindow.gameObject.SetActive(false);
  }

  void InitAugur()
  {
    if (m_DrawCardRoom == null)
    {
      return;
    }
    // Team rooms never show the augur panel.
    if (m_DrawCardRoom.RoomType == (int)DrawCardRoomType.Team)
    {
      // 组队没有占卜师
      m_AugurObject.SetActive(false);
      return;
    }

    if (m_DrawCardRoom.RoomType == (int)DrawCardRoomType.Leader )
    {
      _DrawCardMember leader = GetRoomLeader();
      if (leader == null)
      {
        return;
      }
      // LeaderAugurId of -1 means the leader has no augur, and the panel shows only when one is
      // set. If no leader is found, the panel keeps its previous state.
      m_AugurObject.SetActive(leader.LeaderAugurId != -1);
      m_AugurRemainLabel.text = StrDictionary.GetDicByID((int)Word.DrawCardJi_Count, leader.LeaderAugurCount);
    }
  }

  void InitAugurMember()
  {
    m_AugurMemberLabel.text = StrDictionary.GetDicByID((int)Word.Dici_AugurMember_RemainNotEnough, GameManager.PlayerDataPool.DrawCardData.GetAugurMemberRemain());
  }

  public void OnAugurMemberClick()
  {
    m_AugurMemberWindow.SetActive(true);
  }

  public void OnAugurMemberCloseClick()
  {
    m_AugurMemberWindow.SetActive(false);
  }

  public void HandleRoomUpdate(_DrawCardRoom room)
  {
    // Must run before m_DrawCardRoom is overwritten, because it compares the old leader with the
    // new one.
    IsNoticeAugurWindow(m_DrawCardRoom, room);
    m_DrawCardRoom = room;
    InitMemberList();
    InitAugur();
  }

  void InitMemberList()
  {
    if (m_DrawCardRoom == null)
      return;

    ulong oldLeader = m_leaderGuid;
    // Leadership is recomputed on every pass. With no leader flagged, GetRoomLeaderGuid returns
    // MaxValue, so nobody counts as leader.
    m_PlayerIsLeader = (LoginData.user.guid == GetRoomLeaderGuid());
    m_leaderGuid = GetRoomLeaderGuid();
    m_PlayerIsReady = false;
    // Bounded by both counts. Members beyond the number of slots are not drawn, and slots beyond
    // the member count keep whatever they showed before.
    for (int i = 0; i < m_DrawCardRoom.MemberList.Count && i < m_MemberItem.Length; i++)
    {
      if (m_DrawCardRoom.MemberList[i] == null)
        continue;
      m_MemberItem[i].Init(m_DrawCardRoom.MemberList[i], i ,m_PlayerIsLeader);
      // Slot object is renamed to the member guid so that head menu handlers can parse it back
      // with ulong.TryParse.
      m_MemberItem[i].name = m_DrawCardRoom.MemberList[i].Guid.ToString();
      if (m_DrawCardRoom.MemberList[i].Guid == LoginData.user.guid)
        m_PlayerIsReady = m_DrawCardRoom.MemberList[i].IsReady;
    }

    // Leader sees Start; others see Cancel when already ready and Ready otherwise.
    if (m_PlayerIsLeader)
      m_DrawBtnLabel.text = StrDictionary.GetDicByID((int)Word.DrawCard_Menu_Start);
    else
      m_DrawBtnLabel.text = m_PlayerIsReady ? StrDictionary.GetDicByID((int)Word.DrawCard_Menu_Cancel) : StrDictionary.GetDicByID((int)Word.DrawCard_Menu_Ready);

    // m_leaderGuid starts at MaxValue, so the first pass that finds a leader also calls
    // ResetRoomToReady, as does every later leader change.
    if (oldLeader != m_leaderGuid)
    {
      // room change
      ResetRoomToReady();
    }
  }

  public void ResetRoomToReady()
  {
    // Acts only inside JiSiScene, and does nothing for the two draw states checked below.
    // Otherwise it restores the window and chat and resets the scene effects.
    JiSiScene js = GameManager.CurScene as JiSiScene;
    if (js == null)
      return;
    if (js.m_DrawcardState == 5 || js.m_DrawcardState == 1)
      return;
    
    gameObject.SetActive(true);
    if ( CardChatController.instance != null )
    {
        CardChatController.instance.Show();
    }

    if (DrawCardController.Instance != null)
    {
        DrawCardController.Instance.HandleCloseAdvanceEffect();
    }
    js.InitEffect();
  }

  public void HandleDrawCardFinish(List<_DrawCardMember> memberList)
  {
    // Both locks are released before the null checks, so even a null member list unlocks the
    // buttons.
    CancelInvoke("DrawCardLockAutoOver");
    m_DrawBtnLock = false;
    CancelInvoke("CloseLockAutoOver");
    m_CloseBtnLock = false;
    if (memberList == null || m_DrawCardRoom == null)
      return;
    // Only the member list of the existing room is replaced; the other room fields keep their old
    // values.
    m_DrawCardRoom.MemberList = memberList;
    InitMemberList();
  }

  /// <summary>
  /// The window hides only when the controller exists and has been handed the augur id and count.
  /// </summary>
  public void OnAugurClick()
  {
    _DrawCardMember member = GetRoomLeader();
    if ( member == null )
    {
      return;
    }
    if (DrawCardController.Instance != null)
    {
        DrawCardController.Instance.HandleAugurClick(member.LeaderAugurId, member.LeaderAugurCount);
        Hide();
    }
   
  }

  #region Leave
  public void HandleAdvanceWindowClose()
  {
    // Window is restored unless the augur window is open. Then at most one pending leave flag is
    // handled, with augur leave checked before room break and room break before kick.
    if (DrawCardAugurWindow.Instance == null)
      Recover();

    if (m_IsAugurLeave == true)
    {
      HandleAugurLeave();
    }
    else if (m_IsRoomBreak == true)
    {
      HandleBreakLeave();
    }
    else if (m_IsKicked == true)
    {
      HandleKickedLeave();
    }
  }

  public void HandleRoleDisplayClose()
  {
    // Same order of steps as HandleAdvanceWindowClose, triggered by the role display window
    // closing.
    if (DrawCardAugurWindow.Instance == null)
      Recover();

    if (m_IsAugurLeave == true)
    {
      HandleAugurLeave();
    }
    else if (m_IsRoomBreak == true)
    {
      HandleBreakLeave();
    }
    else if (m_IsKicked == true)
    {
      HandleKickedLeave();
    }
  }

  /// <summary>
  /// Closing the team window always leaves the room. Without a room break, the player chose to
  /// leave, so Leave(false) sends the leave packet.
  /// </summary>
  public void HandleTeamWindowClose()
  {
    if (m_IsRoomBreak == true)
    {
      HandleBreakLeave();
    }
    else
    {
      Leave(false);
    }
  }

  public void HandleControllerClose(bool force = false)
  {
    // A leader leaving gets a confirmation box unless force is set; others, or a forced close,
    // leave immediately.
    if (LoginData.user != null && LoginData.user.guid == GetRoomLeaderGuid() &&
        force == false)
    {
       MessageBoxController.OpenOKCancel((int)Word.Word_InfoContent_QuitDrawCardInfo,
           -1,
           LeaveOK,
           null);
    }
    else
    {
      LeaveOK();
    }
  }

  void LeaveOK()
  {
    Leave(false);
  }

  void HandleAugurLeave()
  {
    // Leave(true) sends no packet because the server already ended membership. The flag is cleared
    // afterward so the next close does not repeat the leave.
    Leave(true);
    m_IsAugurLeave = false;
    MessageBoxController.OpenOK((int)Word.DrawCard_Augur_BreakNotice);
  }

  void HandleBreakLeave()
  {
    Leave(true);
    m_IsRoomBreak = false;
  }

  void HandleKickedLeave()
  {
    Leave(true);
    m_IsKicked = false;
  }

  /// <summary>
  /// bKick false means the player chose to leave, so the leave packet is sent; true means the
  /// server initiated it. The window is closed first, and the remaining cleanup is skipped when
  /// PlayerDataPool is null.
  /// </summary>
  void Leave( bool bKick )
  {
    UIManager.CloseUI(UIInfo.DrawCardMyRoom);

    if (bKick == false)
    {
      CG_DRAWCARD_ROOM_LEAVE_PAK msgpak = new CG_DRAWCARD_ROOM_LEAVE_PAK();
      msgpak.data.Guid = LoginData.user.guid;
      msgpak.SendPacket();
    }

    if (GameManager.PlayerDataPool == null )
      return;

    if (DrawCardController.Instance != null)
    {
        DrawCardController.Instance.HandleMyRoomClose();
    }

    if (GameManager.PlayerDataPool != null &&
        GameManager.PlayerDataPool.Histories != null)
      GameManager.PlayerDataPool.Histories.RemoveCardChannale();

    JiSiScene js = GameManager.CurScene as JiSiScene;
    if (js != null)
      js.InitEffect();

    if (GameManager.PlayerDataPool.TeamData != null)
    {
      GameManager.PlayerDataPool.TeamData.CleanUp();
    }   
  }
  #endregion
  public void OnDrawClick()
  {
    // Checks run in order: click lock, supported room type, global draw switch, per-type switch,
    // then the leader or member path.
    if (m_DrawBtnLock == true)
    {
      Utils.CenterNotice((int)Word.DrawCard_ToDrawCard_DrawLock);
      return;
    }

    if (m_DrawCardRoom.RoomType != (int)DrawCardRoomType.Team &&
        m_DrawCardRoom.RoomType != (int)DrawCardRoomType.Leader)
      return;

    if( GlobeVar._GameConfig.m_IsDrawCardOpen == false )
    {
        Utils.CenterNotice((int)Word.DrawCard_NotOpen2);
        return;
    }

    if ( m_DrawCardRoom.RoomType == (int)DrawCardRoomType.Leader &&
       GlobeVar._GameConfig.m_IsDrawCardOpen_Leader == false )
    {
        Utils.CenterNotice((int)Word.DrawCard_NotOpen5);
        return;
    }

    if (m_DrawCardRoom.RoomType == (int)DrawCardRoomType.Team &&
       GlobeVar._GameConfig.m_IsDrawCardOpen_Team == false)
    {
        Utils.CenterNotice((int)Word.DrawCard_NotOpen6);
        return;
    }

    if (m_PlayerIsLeader == true)
    {
      // Leader needs item data id 195 in Leader rooms, or is sent to the buy prompt, and needs
      // item data id 196 in Team rooms.
      if (m_DrawCardRoom.RoomType == (int)DrawCardRoomType.Leader &&
        GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(195) <= 0)//高级星耀
      {
        UIRechargeTipEx.ShowEasyBuyItem(EEasyBuyType.GaoJiXingYao);
        return;
      }

      if (m_DrawCardRoom.RoomType == (int)DrawCardRoomType.Team &&
        GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(196) <= 0)
      {
        Utils.CenterNotice((int)Word.DrawCard_HasNoJiSiJiWithLeftBtu, false);
        return;
      }

      // Inside JiSiScene the leader sends a ready toggle and arms both locks. Outside the scene,
      // EnterLeader sends the start packet, which arms the same locks.
      JiSiScene js = GameManager.CurScene as JiSiScene;
      if (js != null)
      {
        EnterReady();
        m_DrawBtnLock = true;
        Invoke("DrawCardLockAutoOver", DrawClickCD);
        m_CloseBtnLock = true;
        Invoke("CloseLockAutoOver", CloseClickCD);
      }
      else
        EnterLeader(null, Vector3.zero);
    }
    else
    {
      // For non-leaders the Leader-room item check applies only after the first press and only
      // while not ready, so cancelling ready is never blocked. Example with zero items: the first
      // press sends ready, the second sends cancel, and the third is not ready and opens the buy
      // prompt.
      if (m_FirstReady == false && m_PlayerIsReady == false &&
          m_DrawCardRoom.RoomType == (int)DrawCardRoomType.Leader &&
          GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(195) <= 0)//高级星耀
      {
        UIRechargeTipEx.ShowEasyBuyItem(EEasyBuyType.GaoJiXingYao);
      }
      else if (m_DrawCardRoom.RoomType == (int)DrawCardRoomType.Team &&
        GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(196) <= 0)
      {
        Utils.CenterNotice((int)Word.DrawCard_HasNoJiSiJiWithLeftBtu);
      }
      else
      {
        EnterReady();
      }

      // Cleared after any non-leader press, including presses that were blocked.
      m_FirstReady = false;
    }
  }

  void BuyOK()
  {
    ShopController.OpenCommonShopBindYuanbaoPage();
    Hide();
  }

  #region TCP
  public void EnterLeader( List<PointData> pointDatas, Vector3 center )
  {
    CG_DRAWCARD_START_PAK msgpak = new CG_DRAWCARD_START_PAK();
    // DrawCardType is set only for Leader and Team rooms; other room types send the packet's
    // default.
    if (m_DrawCardRoom.RoomType == (int)DrawCardRoomType.Leader)
      msgpak.data.DrawCardType = 2;
    else if (m_DrawCardRoom.RoomType == (int)DrawCardRoomType.Team)
      msgpak.data.DrawCardType = 3;
    msgpak.SendPacket();

    m_DrawBtnLock = true;
    // Invoke targets methods by name string, so renaming DrawCardLockAutoOver or CloseLockAutoOver
    // breaks the timers silently.
    Invoke("DrawCardLockAutoOver", DrawClickCD);
    m_CloseBtnLock = true;
    Invoke("CloseLockAutoOver", CloseClickCD);
  }

  void DrawCardLockAutoOver()
  {
    m_DrawBtnLock = false;
  }

  void CloseLockAutoOver()
  {
    m_CloseBtnLock = false;
  }
  #endregion

  void EnterReady()
  {
    CG_DRAWCARD_READY_PAK msgpak = new CG_DRAWCARD_READY_PAK();
    // Sends the opposite of the current ready state. m_PlayerIsReady changes only when a server
    // update re-runs InitMemberList.
    msgpak.data.IsReady = !m_PlayerIsReady;
    msgpak.SendPacket();
  }

  #region Base Function
  public void Hide()
  {
    // Chat is hidden together with the window; Recover reverses both.
    gameObject.SetActive(false);
    if ( CardChatController.instance != null )
    {
        CardChatController.instance.Hide();
    }

  }

  public void Recover()
  {
    gameObject.SetActive(true);
    if ( CardChatController.instance != null )
    {
        CardChatController.instance.Show();
    }
  }

  public ulong GetRoomLeaderGuid()
  {
    // Returns the first non-null member flagged IsLeader, or MaxValue when there is no room or no
    // leader.
    if (m_DrawCardRoom == null)
      return ulong.MaxValue;
    for (int i = 0; i < m_DrawCardRoom.MemberList.Count; i++)
    {
      if (m_DrawCardRoom.MemberList[i] == null)
        continue;
      if (m_DrawCardRoom.MemberList[i].IsLeader == true)
        return m_DrawCardRoom.MemberList[i].Guid;
    }
    return ulong.MaxValue;
  }

  public _DrawCardMember GetRoomLeader()
  {
    // Same search as GetRoomLeaderGuid but returns the member, or null.
    if (m_DrawCardRoom == null)
      return null;
    for (int i = 0; i < m_DrawCardRoom.MemberList.Count; i++)
    {
      if (m_DrawCardRoom.MemberList[i] == null )
        continue;
      if (m_DrawCardRoom.MemberList[i].IsLeader == true)
        return m_DrawCardRoom.MemberList[i];
    }
    return null;
  }

  public void HandleRoomLeave(bool bAugurLeave, bool bRoomBreak)
  {
    // Augur leave only sets a flag, which a later close handler consumes.
    if (bAugurLeave == true)
    {
      m_IsAugurLeave = true;
    }
    else if (bRoomBreak == true)
    {
      // For a room break or kick, if none of the three overlay windows is open, the player leaves
      // now. Otherwise a flag is set and the controller is asked to close, and
      // HandleAdvanceWindowClose, HandleRoleDisplayClose or HandleTeamWindowClose later call
      // Leave(true).
      if (DrawCardAdvanceWindow.Instance == null && RoleDisplayController.Instance == null &&
        DrawCardTeamWindow.Instance == null)
      {
        Leave(true);
      }
      else
      {
        m_IsRoomBreak = true;
        if (DrawCardController.Instance != null)
          DrawCardController.Instance.OnCloseClick();
      }
    }
    else
    {
      if (DrawCardAdvanceWindow.Instance == null && RoleDisplayController.Instance == null &&
        DrawCardTeamWindow.Instance == null)
      {
        Leave(true);
      }
      else
      {
        m_IsKicked = true;
        if (DrawCardController.Instance != null)
          DrawCardController.Instance.OnCloseClick();
      }
    }
  }
  #endregion

  public void HandleRoomMemberKickClick(_DrawCardMember member)
  {
    if (member == null)
      return;
    if (LoginData.user == null)
      return;
    // Only the leader may start a kick. The target is stored first because KickOK reads the
    // fields.
    if (LoginData.user.guid != GetRoomLeaderGuid())
      return;

    m_KickGuid = member.Guid;
    m_kickAccount = member.accountname;
    MessageBoxController.OpenOKCancel((int)Word.DrawCard_LeaderKick, -1, KickOK, null);
  }

  void KickOK()
  {
    CG_DRAWCARD_ROOM_KICK_PAK msgpak = new CG_DRAWCARD_ROOM_KICK_PAK();
    msgpak.data.PlayerGuid = m_KickGuid;
    msgpak.data.account = m_kickAccount;
    msgpak.SendPacket();
  }

  public void HandleRoomMemberChangePosClick(_DrawCardMember member, int nPosIndex)
  {
    if (member == null)
      return;
    if (LoginData.user == null)
      return;

    // Only the target index is sent; the member argument is used just for the null check.
    CG_DRAWCARD_ROOM_CHANGEPOS_PAK msgpak = new CG_DRAWCARD_ROOM_CHANGEPOS_PAK();
    msgpak.data.TargetIndex = nPosIndex;
    msgpak.SendPacket();
  }

  public void HandleRoomMemberInviteClick()
  {
    if (m_DrawCardRoom == null)
      return;

    // Invite dialog offers the friend and team-group invite sources.
    List<BaseInviteLogic> logic = new List<BaseInviteLogic>
    {
      new DrawCardFriendInviteLogic(),
      new TeamGroupInviteLogic()
    };
    InviteRootController.Open(logic);
  }

  public void HandleDrawCardUpdate()
  {
    InitAugurMember();
  }

  public void UpdateChat(ChatItem info)
  {
    if (info == null)
      return;
    // Every slot whose guid matches the sender shows the speech bubble.
    for (int i = 0; i < m_MemberItem.Length; i++)
    {
      if (m_MemberItem[i].GetGuid() == info.m_SenderGuid)
      {
        m_MemberItem[i].Talk(info);
      }
    }
  }

  #region tutorial
  public void TutorialCloseMyRoom()
  {
    LeaveOK();
  }

  public void ReadyDrawCard()
  {
    JiSiScene js = GameManager.CurScene as JiSiScene;
    if( js != null && m_DrawCardRoom != null )
    {
      // Scene effect is chosen by room type and receives whether the local player leads. The
      // window hides whether or not the scene exists.
      if (m_DrawCardRoom.RoomType == (int)DrawCardRoomType.Leader)
        js.ReadyMultiplayerEffect(DrawCardType.Leader, m_PlayerIsLeader);
      else if (m_DrawCardRoom.RoomType == (int)DrawCardRoomType.Team)
        js.ReadyMultiplayerEffect(DrawCardType.Team, m_PlayerIsLeader);
    }
    Hide();
    if (DrawCardController.Instance != null)
        DrawCardController.Instance.HandleDrawCardOperateGo();
    if (DrawCardController.Instance != null)
        DrawCardController.Instance.HideTopUI();
  }
  #endregion

  public void OnPaperClick()
  {
    DrawCardPaperWindow.Show();
  }

  public bool IsTeamDrawCard()
  {
    if (m_DrawCardRoom == null)
      return false;

    return true;
  }

  public DrawCardRoomType GetDrawCardRoomType()
  {
    if (m_DrawCardRoom == null)
      return DrawCardRoomType.Invalid;
    // Raw room type int cast to the enum; Invalid when there is no room.
    return (DrawCardRoomType)(m_DrawCardRoom.RoomType);
  }

  public void OnClickNoticeBtn()
  {
    CloseNoticeWindow();
    OnAugurClick();
  }

  public void RefreshNoticeUI()
  {
    // Unity overloads == so that a destroyed component compares equal to null, which guards calls
    // arriving after destruction.
    if (this == null)
      return;
    if (_noticeCom == null)
      return;
    _DrawCardMember leader = GetRoomLeader();
    if (leader == null)
    {
      return;
    }

    // Panel is shown only when the leader has an augur. If the table lookup then fails, the labels
    // keep their previous contents.
    if (_noticeCom.gameObj != null)
      _noticeCom.gameObj.SetActive(leader.LeaderAugurId != -1);

    Tab_Augur _curAugurData = TableManager.GetAugurByID(leader.LeaderAugurId, 0);
    if (_curAugurData == null)
      return;

    if (_noticeCom.iconName != null)
    {
      _noticeCom.iconName.text = _curAugurData.Name;
    }

    if (_noticeCom.icon != null)
    {
      AssetManager.SetAtlas(_noticeCom.icon, "IconBuff");
      _noticeCom.icon.spriteName = _curAugurData.Icon;
    }

    if (_noticeCom.midDesc != null)
    {
      string desc = string.Empty;
      // AugurSpecialCardID of -1 means no specific card. Otherwise ShortDesc is used as a format
      // string filled with the card name.
      if (leader.AugurSpecialCardID != -1)
      {
        desc = string.Format(_curAugurData.ShortDesc, CardTool.GetCardName(leader.AugurSpecialCardID));
      }
      else
        desc = _curAugurData.ShortDesc;
      _noticeCom.midDesc.text = desc;
    }

    if( leader.LeaderAugurId != -1 )
    {
      Tab_Augur tData = TableManager.GetAugurByID(leader.LeaderAugurId, 0);
      if( _noticeCom.roleTex != null && tData != null )
      {
        AssetManager.SetTexture(_noticeCom.roleTex, tData.CenterPic);
      }
    }

    UpdateLeft(leader);
  }

  private void UpdateLeft(_DrawCardMember data)
  {
    if (data == null)
      return;
    Tab_Augur tData = TableManager.GetAugurByID(data.LeaderAugurId, 0);
    if (tData == null)
      return;
    // Only Count expiry updates the widgets; Time and other types leave them unchanged.
    AugurExpireType type = (AugurExpireType)(tData.ExpireType);
    switch( type )
    {
        case AugurExpireType.Count:
          if( _noticeCom != null && _noticeCom.timeLabel != null )
          {
              _noticeCom.timeLabel.text = StrDictionary.GetClientDictionaryString("#{6037}", data.LeaderAugurCount);
          }
          // Slider shows count divided by EffectParam, for example 3 / 10 = 0.3. A non-positive
          // EffectParam skips the slider and avoids dividing by zero.
          if( tData.EffectParam > 0 )
          {
              if (_noticeCom != null && _noticeCom.timeSlider != null )
              {
                  _noticeCom.timeSlider.value = (float)(data.LeaderAugurCount) / (float)(tData.EffectParam);
              }
              
          }
          break;
        case AugurExpireType.Time:
          break;
        default:
          break;
    }
  }

  public void CloseNoticeWindow()
  {
    if (_noticeCom != null && _noticeCom.gameObj != null && _noticeCom.gameObj.activeSelf)
      _noticeCom.gameObj.SetActive(false);
  }

  public _DrawCardRoom GetRoomData()
  {
    return m_DrawCardRoom;
  }

  public void OnClickGiveDrawCardItem()
  {
    m_GiveDrawCardItemWindow.gameObject.SetActive(true);
    m_GiveDrawCardItemWindow.Init(GetRoomLeaderGuid());
  }

  public void SwitchCaptain()
  {
    // Gated by a config switch. The target comes from the last clicked slot name and is refused
    // when it is unparseable, self or MaxValue; it is allowed when the local player is leader or
    // the target is leader.
    if (GlobeVar._GameConfig.m_bIsSwitchCaptainOpen == false)
    {
      Utils.CenterNotice(StrDictionary.GetDicByID(81));
      return;
    }

    if (_lastClickHeadMenu == null || LoginData.user == null)
      return;
    ulong guid = ulong.MaxValue;
    if (false == ulong.TryParse(_lastClickHeadMenu.name, out guid) || guid == LoginData.user.guid)
    {
      // 无法转换（uint64）或者为自己直接返回
      return;
    }
    if (guid == ulong.MaxValue)
      return;
    if (LoginData.user.guid != GetRoomLeaderGuid() && guid != GetRoomLeaderGuid())
      return;
    // 发包
    CG_DRAWCARD_ROOM_SWITCH_CAPTAIN_PAK msgpak = new CG_DRAWCARD_ROOM_SWITCH_CAPTAIN_PAK();
    msgpak.data.Guid = guid;
    msgpak.SendPacket();
  }

  public void ExitRoom()
  {
    // Leader-only and gated by config. It sends the leave packet with another member's guid, which
    // removes that member.
    if (GlobeVar._GameConfig.m_bIsKickDrawCardOpen == false)
    {
      Utils.CenterNotice(StrDictionary.GetDicByID(81));
      return;
    }

    if (_lastClickHeadMenu == null)
      return;
    ulong guid = ulong.MaxValue;
    if (false == ulong.TryParse(_lastClickHeadMenu.name, out guid) || guid == LoginData.user.guid)
    {
      // 无法转换（uint64）或者为自己直接返回
      return;
    }
    if (guid == ulong.MaxValue)
      return;
    if (LoginData.user.guid != GetRoomLeaderGuid())
      return;

    CG_DRAWCARD_ROOM_LEAVE_PAK msgpak = new CG_DRAWCARD_ROOM_LEAVE_PAK();
    msgpak.data.Guid = guid;
    msgpak.SendPacket();
  }

  public void OnClickCloseDrawCardItem()
  {
    m_GiveDrawCardItemWindow.gameObject.SetActive(false);
  }


  public void ShowHeadMenu( GameObject go ,GameObject child)
  {
    // Clicking your own slot closes the menu. The menu opens only if the local player leads or the
    // clicked member is leader, and clicking the same slot again toggles it off.
    if (go == null || LoginData.user == null)
      return;
    ulong guid = ulong.MaxValue;
    if (true == ulong.TryParse(go.name, out guid))
    {
      // 为自己直接返回
      if (guid == LoginData.user.guid)
      {
        _headMenu.SetActive(false);
        _lastClickHeadMenu = null;
        return;
      }   
    }

    // 只有队长和buddy绑定队员有权限点击
    if (LoginData.user.guid != GetRoomLeaderGuid() && guid != GetRoomLeaderGuid())
    {
      _headMenu.SetActive(false);
      _lastClickHeadMenu = null;
      return;
    }
    // 是否点击了同一个菜单，没有的话就重新定位到点击的队员处开启菜单
    if (_lastClickHeadMenu == go)
    {
      // 点击了同一个菜单就隐藏菜单
      _headMenu.SetActive(false);
      _lastClickHeadMenu = null;
    }
    else
    {
      _lastClickHeadMenu = go;
      if (_headMenu != null && child != null)
      {
        // Menu is reparented beside the clicked slot and placed at a fixed offset above it.
        _headMenu.transform.parent = child.transform.parent;
        _headMenu.transform.localPosition = new Vector3(0, 220, 0);
        _headMenu.SetActive(true);
      }
    }
    
  }

  public void OnRoomMemberRefresh(_DrawCardMember member)
  {
    if (member == null)
      return;
    // Menu layout is rebuilt for the local player's current role before any visibility check.
    InitHeadMenu( LoginData.user.guid == GetRoomLeaderGuid() ? EHeadMenuType.Leader : EHeadMenuType.Member );
      
    if (!_headMenu.gameObject.activeSelf)
      return;
    if (_lastClickHeadMenu == null)
      return;
    // 如果转换觌队长隐藏菜单
    ulong guid = ulong.MaxValue;
    // Closes the open menu when its parsed slot guid matches the refreshed member.
    if (true == ulong.TryParse(_lastClickHeadMenu.name, out guid))
    {
      if (guid == member.guild)
      {
        _headMenu.SetActive(false);
        _lastClickHeadMenu = null;
      }
    }
  }


  public void InitHeadMenu( EHeadMenuType type)
  {
    // Array flags pick menu entries by index: leaders get the second and third entries, and
    // members get only the first. The background height and positions are then set to fit the
    // visible count.
    if (type == EHeadMenuType.Leader)
    {
      int[] _array = new int[3];
      _array[0] = 0;  //换队长
      _array[1] = 1;  // 踢出
      _array[2] = 1;  // 转交
      for (int i = 0; i < _headMenuArray.Length; ++i)
      {
        _headMenuArray[i].SetActive(_array[i] == 1);
      }
      _bgSprite.height = 107;
      _bgSprite.transform.localPosition = new Vector3(0, -69, 0);
      _grid.transform.localPosition = new Vector3(0, -100, 0);
    }
    else
    {
      if (type == EHeadMenuType.Member)
      {
        int[] _array = new int[3];
        _array[0] = 1;  //换队长
        _array[1] = 0;  // 踢出
        _array[2] = 0;  // 转交
        for (int i = 0; i < _headMenuArray.Length; ++i)
        {
          _headMenuArray[i].SetActive(_array[i] == 1);
        }
        _bgSprite.height = 64;
        _grid.transform.localPosition = new Vector3(0, -131, 0);
        _bgSprite.transform.localPosition = new Vector3(0, -98, 0);
      }
    }
    // Grid is repositioned after entries toggle so that visible items close up.
    if (_grid != null)
      _grid.Reposition();
  }

  public void CloseHeadMenu()
  {
    _headMenu.SetActive(false);
    _lastClickHeadMenu = null;
  }

  public void IsNoticeAugurWindow(_DrawCardRoom oldRoom, _DrawCardRoom newRoom)
  {
    if (oldRoom == null)
      return;
    if (newRoom == null)
      return;
    _DrawCardMember oldMember = null;
    _DrawCardMember newMember = null;
    int i;
    // Leader is searched separately in the old and new snapshots; the first non-null IsLeader
    // member wins.
    for (i = 0; i < oldRoom.MemberList.Count; i++)
    {
      if (oldRoom.MemberList[i] == null)
        continue;
      if (oldRoom.MemberList[i].IsLeader == true)
      {
        oldMember = oldRoom.MemberList[i];
        break;
      }
    }

    for (i = 0; i < newRoom.MemberList.Count; i++)
    {
      if (newRoom.MemberList[i] == null)
        continue;
      if (newRoom.MemberList[i].IsLeader == true)
      {
        newMember = newRoom.MemberList[i];
        break;
      }
    }
    if (oldMember == null)
      return;
    if (newMember == null )
      return;

    // Notice shows the new leader's augur only when both snapshots have a leader and the guids
    // differ.
    if (oldMember.Guid != newMember.Guid)
    {
      DrawCardJiNoticeWindow.Show(newMember.LeaderAugurId, EDrawCardNoticeType.ChangeLeader);
    }
  }
}

/*
 * Drives the draw-card room list window: it asks the server for rooms of the current type, filters
 * the reply, and pages it into a fixed set of DrawCardRoomItem cards. The flow runs from Show,
 * which stores the room type in a static, to Start and Init. Each server reply goes through
 * UpdatePreviewList, then UpdateSearchList, then ShowCurPageRoom. Update re-requests the list
 * every 30 seconds, and a manual refresh has its own 5 second cooldown. Join requests from the
 * room id box or from a card check the required item for the room type before EnterJoin sends the
 * join packet. Tutorial steps for the team and leader groups are advanced from Start and from
 * tutorial clicks.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Games;
using Games.GlobeDefine;
using ProtobufPacket;

public class DrawCardRoomListWindow : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy; room items and other windows reach this window
    /// through Instance and must check it for null.
    /// </summary>
    private static DrawCardRoomListWindow m_Instance;

    /// <summary>
    /// Rooms from the last server reply that passed the EnterType filter.
    /// </summary>
    private List<_DrawCardRoomPreview> m_PreviewList = new List<_DrawCardRoomPreview>();

    /// <summary>
    /// Subset of m_PreviewList that matches the current augur filter; this is the list that gets
    /// paged.
    /// </summary>
    private List<_DrawCardRoomPreview> m_SearchList = new List<_DrawCardRoomPreview>();

    public DrawCardRoomItem[] m_RoomItemList = null;

    public UIInput m_RoomIdInput = null;
    public DrawCardCreateRoomWindow m_CreateRoomWindow = null;
    public UISprite m_CreateBtnIcon = null;

    public GameObject m_AugurSearchBtn = null;
    public DrawCardAugurSearchWindow m_AugurSearchWindow = null;
    public UISprite m_TutorialRoomListBg = null;

    private int m_CurRoomType = -1;

    /// <summary>
    /// Room id used by EnterJoin, stored from the input box or from a clicked card.
    /// </summary>
    private int m_ChooseRoomId = -1;

    /// <summary>
    /// -1 until the first reply arrives, then a zero-based page index.
    /// </summary>
    private int m_RoomPage = -1;

    /// <summary>
    /// Set when a reply arrives after the first page has been shown; it lets one next-page click
    /// through at the end of the list.
    /// </summary>
    private bool m_IsAutoReq = false;

    private float m_LastReqTime = 0;
    /// <summary>
    /// Rooms per page; used to compute page offsets and the last page index.
    /// </summary>
    private const int PageItemCount = 3;

    /// <summary>
    /// Seconds between automatic list requests, measured from m_LastReqTime.
    /// </summary>
    private const int AutoReqListTime = 30;

    /// <summary>
    /// Filter value that keeps every room; -998 keeps only rooms whose LeaderAugurId is -1, and any
    /// other value keeps rooms with that exact augur id.
    /// </summary>
    public const int AllRoomId = -999;
    private float FIXED_ROOM_REFRESH_TIME = 5f;

    private int m_ChooseAugurId = AllRoomId;

    /// <summary>
    /// Room type handed from the static Show call to Start, then reset to -1.
    /// </summary>
    private static int m_ShowRoomType = -1;

    public static DrawCardRoomListWindow Instance
    {
        get
        {
            return m_Instance;
        }
    }
    /// <summary>
    /// 记录点击时间
    /// </summary>
    private float _pass_time = 5f;

    /// <summary>
    /// Stores the type before the UI is opened because Start reads it only after the window is
    /// created.
    /// </summary>
    public static void Show(int nRoomType)
    {
        m_ShowRoomType = nRoomType;
        if (UIManager.Instance() != null)
        {
            UIManager.Instance().CloseUIFromDrawCard();
        }
        UIManager.ShowUI(UIInfo.DrawCardRoomList);
    }

    void Awake()
    {
        m_Instance = this;
    }

    void Start()
    {
        // Must run before m_ShowRoomType is reset below, since the tutorial choice depends on it.
        UpdateTutorialOnShow();

        Init(m_ShowRoomType);

        m_ShowRoomType = -1;
    }

    void Update()
    {
        _pass_time += Time.deltaTime;

        // Throttles automatic requests. With m_LastReqTime at 10, the next request goes out at
        // Time.time 40.
        if (Time.time - m_LastReqTime < AutoReqListTime)
        {
            return;
        }

        m_LastReqTime = Time.time;

        SendReqRoomList();
    }

    void OnDestroy()
    {
        m_Instance = null;

        m_PreviewList.Clear();
        m_SearchList.Clear();

        m_CurRoomType = -1;

        m_ChooseRoomId = -1;

        m_RoomPage = -1;

        m_IsAutoReq = false;

        m_LastReqTime = 0;

        // Resets the filter to -1, not AllRoomId; HandleRefreshRoom maps -1 back to AllRoomId on
        // its next refresh.
        m_ChooseAugurId = -1;
    }

    /// <summary>
    /// Clears the lists and shows every card as empty until the server replies. The augur search
    /// button is offered only for the common room type.
    /// </summary>
    public void Init(int nRoomType)
    {
        m_PreviewList.Clear();
        m_SearchList.Clear();

        m_ChooseRoomId = -1;
        m_RoomIdInput.value = string.Empty;
        m_RoomIdInput.defaultText = StrDictionary.GetClientDictionaryString("#{5419}");

        m_AugurSearchBtn.SetActive(nRoomType == (int)GlobeVar.BUILD_ROOM_TYPE.BUILD_ROOM_TYPE_COMMON);
        
        m_CurRoomType = nRoomType;

        for (int i = 0; i < m_RoomItemList.Length; ++i)
        {
            m_RoomItemList[i].InitEmpty();
        }
        
        // Restarts the 30 second auto-refresh timer so Update does not send a second request right
        // after this one.
        m_LastReqTime = Time.time;
        SendReqRoomList();
    }

    void SendReqRoomList()
    {
        CG_DRAWCARD_ROOMLIST_SYNC_PAK pak = new CG_DRAWCARD_ROOMLIST_SYNC_PAK();
        pak.data.RoomType = m_CurRoomType;
        pak.SendPacket();
    }

    /// <summary>
    /// Rooms with EnterType 0 are open to all, rooms with EnterType 1 are kept only when the leader
    /// is a friend, and any other EnterType is dropped.
    /// </summary>
    public void UpdatePreviewList(List<_DrawCardRoomPreview> previewList)
    {
        if(previewList == null)
        {
            return;
        }
        m_PreviewList.Clear();
        for(int i = 0; i < previewList.Count; ++i)
        {
            if(previewList[i] == null)
            {
                continue;
            }

            if(previewList[i].EnterType == 0)
            {
                m_PreviewList.Add(previewList[i]);
            }
            else if(previewList[i].EnterType == 1 && GameManager.PlayerDataPool.Friends.IsExist(previewList[i].LeaderGuid))
            {
                m_PreviewList.Add(previewList[i]);
            }
        }

        // This already redraws the current page; when m_RoomPage is still -1 that draw shows only
        // empty cards, so the first page is drawn again below.
        UpdateSearchList();

        if (m_RoomPage == -1)
        {
            m_RoomPage = 0;
            ShowCurPageRoom();
        }
        else
        {
            // Later replies keep the page the player is on and only raise the flag used by
            // OnAddPageClick.
            m_IsAutoReq = true;
        }
    }

    private void UpdateSearchList()
    {
        m_SearchList.Clear();
        for(int i = 0; i < m_PreviewList.Count; ++i)
        {
            if(m_ChooseAugurId == AllRoomId)
            {
                m_SearchList.Add(m_PreviewList[i]);
            }
            else if(m_ChooseAugurId == -998)
            {
                if(m_PreviewList[i].LeaderAugurId == -1)
                {
                    m_SearchList.Add(m_PreviewList[i]);
                }
            }
            else if(m_PreviewList[i].LeaderAugurId == m_ChooseAugurId)
            {
                m_SearchList.Add(m_PreviewList[i]);
            }
        }

        ShowCurPageRoom();
    }

    public void OnDecPageClick()
    {
        if(m_RoomPage == 0)
        {
            return;
        }

        --m_RoomPage;

        ShowCurPageRoom();
    }

    public void OnAddPageClick()
    {
        // The last page index is ceil(count / 3) - 1; for 7 rooms it is 2, and for an empty list
        // it is -1, so the click is refused unless m_IsAutoReq is set.
        if (m_RoomPage >= Mathf.CeilToInt((float)m_SearchList.Count / PageItemCount) - 1)
        {
            if (m_IsAutoReq == false)
            {
                return;
            }
            else
            {
                // The flag is used up here, and the page is set to the last index before the
                // increment below.
                m_IsAutoReq = false;

                m_RoomPage = Mathf.CeilToInt((float)m_SearchList.Count / PageItemCount) - 1;
            }
        }

        ++m_RoomPage;

        ShowCurPageRoom();
    }

    void ShowCurPageRoom()
    {
        for (int i = 0; i < m_RoomItemList.Length; ++i)
        {
            // Page 1 maps its cards to list indices 3, 4 and 5; indices outside the list show as
            // empty cards.
            int nRoomIndex = m_RoomPage * PageItemCount + i;

            if (0 <= nRoomIndex && nRoomIndex < m_SearchList.Count)
            {
                m_RoomItemList[i].Init(m_SearchList[nRoomIndex]);
            }
            else
            {
                m_RoomItemList[i].InitEmpty();
            }
        }
    }

    public void OnRoomEnterClick()
    {
        // An empty box shows a notice; text that is not an integer returns silently, and TryParse
        // leaves m_ChooseRoomId at 0 in that case.
        if (string.IsNullOrEmpty(m_RoomIdInput.value))
        {
            Utils.CenterNotice(5412, false);
            return;
        }

        m_ChooseRoomId = -1;
        if(!int.TryParse(m_RoomIdInput.value, out m_ChooseRoomId))
        {
            return;
        }

        if(m_ChooseRoomId == -1)
        {
            return;
        }

        // Common rooms need item 195 and team rooms need item 196 in the pack; when it is missing,
        // common rooms open a quick-buy offer and team rooms show a notice.
        if(m_CurRoomType == (int)GlobeVar.BUILD_ROOM_TYPE.BUILD_ROOM_TYPE_COMMON && GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(195) <= 0)
        {
            UIRechargeTipEx.ShowEasyBuyItem(EEasyBuyType.GaoJiXingYao);
        }
        else if(m_CurRoomType == (int)GlobeVar.BUILD_ROOM_TYPE.BUILD_ROOM_TYPE_TEAM && GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(196) <= 0)
        {
            Utils.CenterNotice(5400, false);
        }
        else
        {
            EnterJoin();
        }
    }

    public void HandleControllerClose()
    {
        UIManager.CloseUI(UIInfo.DrawCardRoomList);
    }

    public void OnCreateRoomClick()
    {
        m_CreateRoomWindow.Show(m_CurRoomType);
    }

    /// <summary>
    /// Runs the same item check as OnRoomEnterClick, but for an id supplied by the caller.
    /// </summary>
    public void HandleRoomJoinClick(int nRoomId)
    {
        m_ChooseRoomId = nRoomId;

        if (m_CurRoomType == (int)GlobeVar.BUILD_ROOM_TYPE.BUILD_ROOM_TYPE_COMMON && GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(195) <= 0)
        {
            UIRechargeTipEx.ShowEasyBuyItem(EEasyBuyType.GaoJiXingYao);
        }
        else if (m_CurRoomType == (int)GlobeVar.BUILD_ROOM_TYPE.BUILD_ROOM_TYPE_TEAM && GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(196) <= 0)
        {
            Utils.CenterNotice(5400, false);
        }
        else
        {
            EnterJoin();
        }
    }

    void BuyOK()
    {
        ShopController.OpenCommonShopBindYuanbaoPage();

        Hide();
    }

    /// <summary>
    /// Sends whatever room id and type are stored now, so callers must set m_ChooseRoomId first.
    /// </summary>
    void EnterJoin()
    {
        CG_DRAWCARD_ROOM_JOIN_PAK pak = new CG_DRAWCARD_ROOM_JOIN_PAK();
        pak.data.RoomId = m_ChooseRoomId;
        pak.data.RoomType = m_CurRoomType;
        pak.SendPacket();
    }

    public void OnClearSearchClick()
    {
        m_RoomIdInput.value = string.Empty;
    }

    public void OnAugurSearchClick()
    {
        m_AugurSearchWindow.Show(m_ChooseAugurId);
    }

    /// <summary>
    /// Returns to the first page because the filtered list may now be shorter than the old page
    /// offset.
    /// </summary>
    public void HandleAugurSearchOKClick(int nChooseAugurId)
    {
        m_ChooseAugurId = nChooseAugurId;

        UpdateSearchList();

        m_RoomPage = 0;
        ShowCurPageRoom();
    }

    /// <summary>
    /// Deactivating the object stops Update, which pauses both auto-refresh and the refresh
    /// cooldown until Recover is called.
    /// </summary>
    public void Hide()
    {
        gameObject.SetActive(false);

        if(m_CreateRoomWindow.gameObject.activeSelf)
        {
            m_CreateRoomWindow.OnCloseClick();
        }
    }

    public void Recover()
    {
        gameObject.SetActive(true);
    }

    public void HandleAugurClick(int nAugurId, int nCount)
    {
        if(DrawCardController.Instance != null)
        {
            DrawCardController.Instance.HandleAugurClick(nAugurId, nCount);
            Hide();
        }
    }

    /// <summary>
    /// _pass_time starts at 5, so the first refresh is accepted. A click 3 seconds after an
    /// accepted refresh only shows a notice.
    /// </summary>
    public void HandleRefreshRoom()
    {
        if (_pass_time < FIXED_ROOM_REFRESH_TIME)
        {
            Games.Utils.CenterNotice(StrDictionary.GetDicByID(11120), false);
            return;
        }
        else
        {
            _pass_time = 0;
            SendReqRoomList();

            // The new filter value is read when the reply arrives, since UpdateSearchList runs
            // from UpdatePreviewList.
            if (m_ChooseAugurId == -1)
            {
                m_ChooseAugurId = AllRoomId;
            }
        }
    }

    public void OnPaperClick()
    {
        DrawCardPaperWindow.Show();
    }

    /// <summary>
    /// 通知提示是否占卜时兵符不同
    /// </summary>
    public void IsNoticeAugurRoomUI(int roomId, int augurId)
    {
        // Stored so that RoomJoinClick can join this room later without the id being passed again.
        m_ChooseRoomId = roomId;

        // For common rooms, a notice window opens instead of joining when a specific augur filter
        // is set that differs from the room's augur id.
        if (m_CurRoomType == (int)GlobeVar.BUILD_ROOM_TYPE.BUILD_ROOM_TYPE_COMMON && m_ChooseAugurId != AllRoomId && m_ChooseAugurId != augurId)
        {
            DrawCardJiNoticeWindow.Show(augurId, EDrawCardNoticeType.Enter);
            return;
        }

        HandleRoomJoinClick(m_ChooseRoomId);
    }


    public void CloseAugurNoticeUI()
    {
        DrawCardJiNoticeWindow.Close();
    }

    public void RoomJoinClick()
    {
        HandleRoomJoinClick(m_ChooseRoomId);
    }

    /// <summary>
    /// Shows step 1 of the team tutorial or step 4 of the leader tutorial when not yet complete for
    /// the opened room type; otherwise a leader tutorial still on step 3 is ended.
    /// </summary>
    void UpdateTutorialOnShow()
    {
        if (m_ShowRoomType == (int)GlobeVar.BUILD_ROOM_TYPE.BUILD_ROOM_TYPE_TEAM && !TutorialManager.IsTutorialComplete(TutorialGroup.DrawCard_Team, 1))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.DrawCard_Team, 1, null, 0, 0);
        }
        else if (m_ShowRoomType == (int)GlobeVar.BUILD_ROOM_TYPE.BUILD_ROOM_TYPE_COMMON && !TutorialManager.IsTutorialComplete(TutorialGroup.DrawCard_Leader, 4))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.DrawCard_Leader, 4, null, 0, 0);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.DrawCard_Leader, 3))
        {
            TutorialRoot.TutorialOver();
        }
    }

    /// <summary>
    /// Ends team step 1, or moves leader step 4 on to step 5 with the room list background as its
    /// target.
    /// </summary>
    public void UpdateTutorialOnTutorialBottomClick()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.DrawCard_Team, 1))
        {
            TutorialRoot.TutorialOver();
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.DrawCard_Leader, 4))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.DrawCard_Leader, 5, m_TutorialRoomListBg.gameObject, m_TutorialRoomListBg.width, m_TutorialRoomListBg.height);
        }
    }

    /// <summary>
    /// Leader step 5 moves on to step 6 on the create button, and step 6 ends the tutorial.
    /// </summary>
    public void UpdateTutorialOnTutorialMaskClick()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.DrawCard_Leader, 5))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.DrawCard_Leader, 6, m_CreateBtnIcon.gameObject, m_CreateBtnIcon.width, m_CreateBtnIcon.height);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.DrawCard_Leader, 6))
        {
            TutorialRoot.TutorialOver();
        }
    }
}

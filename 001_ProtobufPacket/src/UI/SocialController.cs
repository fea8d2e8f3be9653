/*
 * Runs the chat screen and keeps one live instance in a static field, set in Awake and cleared in
 * OnDestroy. Static Show can therefore either drive the open screen directly or leave the chosen
 * history in m_ShowHistory for Start to pick up once UIManager opens it. The left list lives in
 * LeftTalkItems, keyed by target guid, and is brought in line with the data pool's sorted
 * histories. CurChatHistory is the open conversation; OnSI_TalkItemClick switches it, marks it
 * read, rebuilds the message table and refreshes the side panels and the red point. New messages
 * come in through CreateRightChatContent, and IsScrollViewInEnd decides whether the table follows
 * them or raises the new-message tip.
 */
using System.Collections.Generic;
using ProtobufPacket;
using UnityEngine;

/// <summary>
/// The full chat screen (SocialIntercourseRoot): the conversation list on the left, keyed by target
/// guid, and the open conversation's messages on the right.
/// </summary>
public class SocialController : MonoBehaviour
{
    public enum RELATION_TYPE
    {
        NORMAL = 0,
        RELATION_TYPE_FRIEND,
    }

    public delegate void DeleChatMessage(bool bShow);
    /// <summary>
    /// Listeners for the combined red point; ActiveTalkRedPoint calls it with the list's state OR
    /// the friend red point.
    /// </summary>
    public static DeleChatMessage m_deleChatMessage;
    /// <summary>
    /// The list's own red point state, without the friend part, as last worked out by
    /// ActiveTalkRedPoint.
    /// </summary>
    public static bool isShowRedPoint = false;
    /// <summary>
    /// Cleared in OnDestroy, so it lasts only as long as this screen exists.
    /// </summary>
    public static bool m_bOpenByQC = false;

    private static SocialController m_Instance = null;
    /// <summary>
    /// A history handed from Show to Start when the screen was not yet open; Start reads it once
    /// and clears it, so a later opening does not reuse it.
    /// </summary>
    private static ChatHistory m_ShowHistory = null;

    public UIGrid talkListGrid;
    public UITable m_TalkContentTable;
    public UIScrollView m_TalkContentScrollView;
    public GameObject m_TalkItemPrefab;
    public GameObject m_ChannelItemPrefab;
    public GameObject m_MyTalkPrefab;
    public GameObject m_OtherTalkPrefab;
    public GameObject m_SystemTalkPrefab;
    public UILabel m_TargetNameLabel;
    public UISprite m_AutoPlaySprite;
    public EmojTween2 emojTween;
    public GameObject m_MenuRoot;
    public GameObject m_TopInviteList;
    public GameObject m_NewMessageTip;
    public GameObject m_AnswerRoot;
    public GameObject m_AnswerRightObj;
    public ChatLineController m_ChatLine;
    public FriendSupperzzleBtns m_SupperzzleBtns;
    public SocialCircleWindow SocialCircleWindow;

    public TalkItems LeftTalkItems = new TalkItems();
    public ChatHistory CurChatHistory = null;
    /// <summary>
    /// Filters the rows of a system conversation; SMT_ALL shows every row, any other value only
    /// rows of that type.
    /// </summary>
    public SystemMessageType SysyteMsgType = SystemMessageType.SMT_ALL;
    /// <summary>
    /// While true the message table jumps to its bottom on each refresh; while false a new message
    /// shows m_NewMessageTip instead.
    /// </summary>
    public bool IsScrollViewInEnd = true;
    /// <summary>
    /// Flipped on each PlayTween call, so it matches the emoji panel only when every open and close
    /// goes through PlayTween.
    /// </summary>
    public bool EmojPlaneExist = false;
    public float ReqVisitSpaceTime = 0;

    public static SocialController Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
    }

    void Start()
    {
        UpdateTalkOptionListGrid();
        // Precedence is the history stashed by Show, then CurChatHistory, then the world channel.
        // For example, Show called while the screen was closed makes that player's chat the one
        // that opens.
        ChatHistory history = m_ShowHistory != null ? m_ShowHistory : CurChatHistory;
        // Cleared before use, so a failed or later opening never shows a stale stashed history.
        m_ShowHistory = null;
        if (history == null && GameManager.PlayerDataPool != null)
        {
            history = GameManager.PlayerDataPool.Histories.WorldChannel;
        }
        if (history != null)
        {
            LeftTalkItems.Add(history, true, true, false, true);
            OnSI_TalkItemClick(history);
        }
    }

    void OnDestroy()
    {
        // With the instance gone, static Show opens the screen through UIManager instead of
        // calling a destroyed object.
        m_Instance = null;
        m_bOpenByQC = false;
    }

    /// <summary>
    /// Opens the chat with a player: the conversation is made (or found) first, then the screen
    /// shows it, opening the screen if it is not up.
    /// </summary>
    public static void Show(ulong guid, string name, ulong icon, int level, int headFrame)
    {
        // Without the data pool no history can be made, so nothing opens.
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }
        Relation relation = new Relation();
        relation.Guid = guid;
        relation.Name = name;
        relation.Icon = icon;
        relation.Level = level;
        relation.HeadFrame = headFrame;
        ChatHistory history = GameManager.PlayerDataPool.Histories.InitHistory(relation);
        if (m_Instance != null)
        {
            m_Instance.LeftTalkItems.Add(history, true, true, false, true);
            m_Instance.OnSI_TalkItemClick(history);
            return;
        }
        // Start of the screen UIManager is about to create reads this and opens the conversation.
        m_ShowHistory = history;
        UIManager.ShowUI(UIInfo.SocialIntercourseRoot, null, null, UIStack.StackType.PushAndPop);
    }

    List<ChatHistory> SortedHistories()
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.Histories == null)
        {
            // An empty list makes NoRefreshNoActive_UpdateTalkOptionListGrid remove every entry
            // from the left list.
            return new List<ChatHistory>();
        }
        return GameManager.PlayerDataPool.Histories.GetSortHistories();
    }

    /// <summary>
    /// The name the list grid sorts by: the channel's rank first, then the newest (or latest
    /// pinned) first. Without the time part only the rank counts.
    /// </summary>
    public string GetIndex(ChatHistory info, bool bWithTime)
    {
        // A higher TypeSort gives a smaller leading digit and so sorts first; the rank is one
        // character only while TypeSort is between 0 and 9.
        string rank = (9 - info.TypeSort).ToString();
        if (!bWithTime)
        {
            return rank;
        }
        long time = info.TopTalk ? info.m_topTalk : info.m_lastTime;
        // The names are compared as text, so the time part is padded to 19 digits so that text
        // order matches number order. Newer times give smaller differences and sort earlier:
        // TypeSort 2 and time 1000 give "7" followed by 9223372036854774807.
        return rank + (long.MaxValue - time).ToString("D19");
    }

    public SI_TalkItemBase CreateLeftTalkItem(ChatHistory info, bool selected, bool refresh, bool fromServer)
    {
        if (info == null || talkListGrid == null)
        {
            return null;
        }
        // Personal and group conversations use the talk item prefab; every other history, a
        // channel, uses the channel prefab.
        GameObject prefab = (info.IsPersonal() || info.IsGroup()) ? m_TalkItemPrefab : m_ChannelItemPrefab;
        if (prefab == null)
        {
            return null;
        }
        GameObject obj = NGUITools.AddChild(talkListGrid.gameObject, prefab);
        SI_TalkItemBase item = obj.GetComponent<SI_TalkItemBase>();
        if (item == null)
        {
            // A child without the item component is destroyed, so the grid keeps no empty row.
            Destroy(obj);
            return null;
        }
        obj.name = GetIndex(info, true);
        item.Init(info, this);
        // The red point is set only for entries that are neither selected nor the open
        // conversation; the open one is read as it is shown.
        if (!selected && (CurChatHistory == null || CurChatHistory.m_TargetGuid != info.m_TargetGuid))
        {
            item.SetRedPoint(info.CountUnRead() > 0);
        }
        return item;
    }

    public void UpdateTalkOptionListGrid()
    {
        // The list is synced first, then the open conversation is added back as selected, and only
        // then is the grid repositioned once.
        NoRefreshNoActive_UpdateTalkOptionListGrid();
        if (CurChatHistory != null)
        {
            LeftTalkItems.Add(CurChatHistory, true, false, false, false);
        }
        if (talkListGrid != null)
        {
            talkListGrid.Reposition();
        }
    }

    /// <summary>
    /// Brings the list's entries in line with the histories, without repositioning the grid or
    /// changing the selection.
    /// </summary>
    public void NoRefreshNoActive_UpdateTalkOptionListGrid()
    {
        List<ChatHistory> histories = SortedHistories();
        HashSet<ulong> guids = new HashSet<ulong>();
        foreach (ChatHistory history in histories)
        {
            guids.Add(history.m_TargetGuid);
            // Each history is added or updated by guid, so entries already present are not
            // duplicated.
            LeftTalkItems.Add(history, false, false, false, true);
        }
        // The stale guids are gathered first, so entries are not removed while their keys are
        // being enumerated.
        List<ulong> gone = new List<ulong>();
        foreach (ulong guid in LeftTalkItems.talkItems.Keys)
        {
            if (!guids.Contains(guid))
            {
                gone.Add(guid);
            }
        }
        foreach (ulong guid in gone)
        {
            LeftTalkItems.Remove(guid, talkListGrid);
        }
    }

    public void UpdateTalkOptionListInfo()
    {
        foreach (SI_TalkItemBase item in LeftTalkItems.talkItems.Values)
        {
            if (item != null)
            {
                item.UpdateUI(true);
            }
        }
        if (talkListGrid != null)
        {
            talkListGrid.Reposition();
        }
    }

    /// <summary>
    /// Keeps the open conversation selected, or falls back to the world channel when it is gone.
    /// </summary>
    public void UpdateCurrTalkOption()
    {
        // When the open conversation is gone from the list, the world channel opens instead; if
        // there is no pool or no world channel, the selection is left as it is.
        if (CurChatHistory == null || !LeftTalkItems.IsIn(CurChatHistory.m_TargetGuid))
        {
            if (GameManager.PlayerDataPool == null)
            {
                return;
            }
            ChatHistory world = GameManager.PlayerDataPool.Histories.WorldChannel;
            if (world == null)
            {
                return;
            }
            LeftTalkItems.Add(world, true, true, false, true);
            OnSI_TalkItemClick(world);
            return;
        }
        // Still listed: the entry is added again as selected, so it keeps its selected look.
        LeftTalkItems.Add(CurChatHistory, true, true, false, false);
    }

    public void UpdateCosplyChannel()
    {
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }
        // A cosply channel that was just added only shows once the list is synced again.
        GameManager.PlayerDataPool.Histories.TryAddCosplyChannel();
        UpdateTalkOptionListGrid();
    }

    public bool IsChatCosplyTab()
    {
        return CurChatHistory != null && CurChatHistory.IsCosply();
    }

    /// <summary>
    /// Opens a conversation: selects its entry, marks it read and redraws the right side.
    /// </summary>
    public void OnSI_TalkItemClick(ChatHistory info)
    {
        if (info == null)
        {
            return;
        }
        // Must be set first: UpdateName, ReBuildTalkContent, OnAnswerUpdate and
        // RefreshFriendSupperzzleBtns all read CurChatHistory.
        CurChatHistory = info;
        info.SetAllRead();
        LeftTalkItems.Add(info, true, false, false, false);
        SI_TalkItemBase item = LeftTalkItems.Get(info.m_TargetGuid);
        if (item != null)
        {
            item.SetRedPoint(false);
        }
        HideMenuRoot();
        UpdateName();
        ReBuildTalkContent();
        // Set before the table refresh so a freshly opened conversation starts at its newest
        // message.
        IsScrollViewInEnd = true;
        ReFreshtalkContentTable();
        OnAnswerUpdate();
        RefreshFriendSupperzzleBtns();
        // Runs last, so the count of red points already sees this entry's point cleared.
        ActiveTalkRedPoint();
    }

    public void OnMyFriendItemClick(Relation info)
    {
        if (info == null || GameManager.PlayerDataPool == null)
        {
            return;
        }
        ChatHistory history = GameManager.PlayerDataPool.Histories.InitHistory(info);
        LeftTalkItems.Add(history, true, true, false, true);
        OnSI_TalkItemClick(history);
    }

    public void OnGroupItemClick(GroupChat info)
    {
        if (info == null || GameManager.PlayerDataPool == null)
        {
            return;
        }
        ChatHistory history = GameManager.PlayerDataPool.Histories.InitHistory(info);
        LeftTalkItems.Add(history, true, true, false, true);
        OnSI_TalkItemClick(history);
    }

    public void HandleUpdateInfo(ulong guid)
    {
        SI_TalkItemBase item = LeftTalkItems.Get(guid);
        if (item != null)
        {
            item.UpdateUI();
        }
        if (CurChatHistory != null && CurChatHistory.m_TargetGuid == guid)
        {
            // The header follows the open conversation only; other updates touch just their list
            // entry.
            UpdateName();
        }
    }

    /// <summary>
    /// Drops a conversation from the list; when it was the open one the world channel opens.
    /// </summary>
    public void HandleRemove(ulong guid)
    {
        // Removing the entry first means UpdateCurrTalkOption no longer finds it, and with
        // CurChatHistory cleared it opens the world channel.
        RemoveLeftItem(guid);
        if (CurChatHistory != null && CurChatHistory.m_TargetGuid == guid)
        {
            CurChatHistory = null;
            UpdateCurrTalkOption();
        }
    }

    public void RemoveLeftItem(ulong guid)
    {
        LeftTalkItems.Remove(guid, talkListGrid);
        if (talkListGrid != null)
        {
            talkListGrid.Reposition();
        }
    }

    public void UpdateName()
    {
        if (m_TargetNameLabel == null || CurChatHistory == null)
        {
            return;
        }
        string name = CurChatHistory.m_TargetName;
        if (CurChatHistory.IsGroup() && GameManager.PlayerDataPool != null)
        {
            // For groups, the live group name from GroupChats is preferred; the stored target name
            // is kept when the group is not found.
            GroupChat group = GameManager.PlayerDataPool.GroupChats.Get(CurChatHistory.m_TargetGuid);
            if (group != null)
            {
                name = group.name;
            }
        }
        m_TargetNameLabel.text = name;
    }

    void ReBuildTalkContent()
    {
        if (m_TalkContentTable == null)
        {
            return;
        }
        Transform root = m_TalkContentTable.transform;
        // Children are destroyed at once, counting down so the indexes stay valid as childCount
        // shrinks; a deferred Destroy would leave the old rows in the table until the end of the
        // frame.
        for (int i = root.childCount - 1; i >= 0; i--)
        {
            GameObject.DestroyImmediate(root.GetChild(i).gameObject);
        }
        if (CurChatHistory == null)
        {
            return;
        }
        foreach (ChatItem chat in CurChatHistory.History)
        {
            AddTalkContent(chat);
        }
    }

    bool IsShownSystemMessage(ChatItem chat)
    {
        // CurChatHistory must not be null here; both callers only get here with an open
        // conversation. Non-system conversations show every row.
        return !CurChatHistory.IsSystem() || SysyteMsgType == SystemMessageType.SMT_ALL || SysyteMsgType == chat.systemMsgType;
    }

    void AddTalkContent(ChatItem chat)
    {
        if (chat == null || !IsShownSystemMessage(chat))
        {
            return;
        }
        GameObject prefab = m_OtherTalkPrefab;
        // In a system conversation every row uses the system prefab, whoever sent it; otherwise
        // rows from the logged-in user's guid use the own-side prefab, and all others use the
        // other-side prefab.
        if (CurChatHistory.IsSystem())
        {
            prefab = m_SystemTalkPrefab;
        }
        else if (LoginData.user != null && chat.m_SenderGuid == LoginData.user.guid)
        {
            prefab = m_MyTalkPrefab;
        }
        if (prefab == null)
        {
            return;
        }
        GameObject obj = NGUITools.AddChild(m_TalkContentTable.gameObject, prefab);
        SI_TalkBase talk = obj.GetComponent<SI_TalkBase>();
        if (talk != null)
        {
            talk.Init(chat);
        }
    }

    /// <summary>
    /// Shows the newest message of a conversation when it is the open one; while the reader is
    /// scrolled up, a tip tells of it instead of scrolling. Another conversation's entry gets its
    /// red point.
    /// </summary>
    public void CreateRightChatContent(ChatHistory info)
    {
        if (info == null)
        {
            return;
        }
        // A message for a conversation that is not open only sets that entry's red point from its
        // unread count.
        if (CurChatHistory == null || CurChatHistory.m_TargetGuid != info.m_TargetGuid)
        {
            SI_TalkItemBase item = LeftTalkItems.Get(info.m_TargetGuid);
            if (item != null)
            {
                item.SetRedPoint(info.CountUnRead() > 0);
            }
            return;
        }
        // The open conversation is being read, so its new message counts as read at once.
        info.SetAllRead();
        if (m_TalkContentTable == null)
        {
            return;
        }
        // One row is added per call, taken from the history's newest item.
        AddTalkContent(info.GetLastChatItem());
        if (IsScrollViewInEnd)
        {
            ReFreshtalkContentTable();
        }
        else if (m_NewMessageTip != null)
        {
            m_NewMessageTip.SetActive(true);
        }
    }

    public void ReFreshtalkContentTable()
    {
        if (m_TalkContentTable == null)
        {
            return;
        }
        m_TalkContentTable.Reposition();
        if (IsScrollViewInEnd && m_TalkContentScrollView != null)
        {
            // A vertical drag amount of 1 puts the scroll view at its bottom end.
            m_TalkContentScrollView.SetDragAmount(0f, 1f, false);
        }
    }

    public void OnClickGo2ScrollViewEnd()
    {
        // Going back to the end hides the tip and lets later messages scroll the table again.
        IsScrollViewInEnd = true;
        if (m_NewMessageTip != null)
        {
            m_NewMessageTip.SetActive(false);
        }
        ReFreshtalkContentTable();
    }

    public void OnClickInput()
    {
        HideMenuRoot();
    }

    public void OnInputFinish()
    {
        OnClickGo2ScrollViewEnd();
    }

    public void PlayTween()
    {
        if (emojTween == null)
        {
            return;
        }
        emojTween.OnBegin();
        EmojPlaneExist = !EmojPlaneExist;
    }

    /// <summary>
    /// The chat red point is on while any conversation in the list has one; the listeners get it
    /// together with the friend red point.
    /// </summary>
    public void ActiveTalkRedPoint()
    {
        bool bShow = false;
        // Reads the red point objects themselves, so each entry must already have its point set
        // before this runs.
        foreach (SI_TalkItemBase item in LeftTalkItems.talkItems.Values)
        {
            if (item != null && item.redPoint != null && item.redPoint.activeSelf)
            {
                bShow = true;
                break;
            }
        }
        isShowRedPoint = bShow;
        if (m_deleChatMessage != null)
        {
            m_deleChatMessage(isShowRedPoint || RelationTool.IsFriendPointRed);
        }
    }

    public void HideMenuRoot()
    {
        if (m_MenuRoot != null)
        {
            m_MenuRoot.SetActive(false);
        }
    }

    public void HideTopInviteList()
    {
        if (m_TopInviteList != null)
        {
            m_TopInviteList.SetActive(false);
        }
    }

    public void OnClickTopTalk()
    {
        if (CurChatHistory == null)
        {
            return;
        }
        // Pinning is toggled, and the entry is added again so it takes the new state; its sort
        // name uses m_topTalk while pinned and m_lastTime otherwise.
        CurChatHistory.TopTalk = !CurChatHistory.TopTalk;
        LeftTalkItems.Add(CurChatHistory, false, true, false, true);
        HideMenuRoot();
    }

    public void OnClearHistoryClick()
    {
        if (CurChatHistory == null || GameManager.PlayerDataPool == null)
        {
            return;
        }
        // The stored history is cleared, then the table is rebuilt empty and the list entry
        // redrawn.
        GameManager.PlayerDataPool.Histories.ClearHistory(CurChatHistory);
        ReBuildTalkContent();
        HandleUpdateInfo(CurChatHistory.m_TargetGuid);
        HideMenuRoot();
    }

    public void OnDelHistoryClick()
    {
        if (CurChatHistory == null || GameManager.PlayerDataPool == null)
        {
            return;
        }
        // The guid is kept because HandleRemove clears CurChatHistory once it sees the open
        // conversation go.
        ulong guid = CurChatHistory.m_TargetGuid;
        GameManager.PlayerDataPool.Histories.Remove(CurChatHistory);
        HideMenuRoot();
        HandleRemove(guid);
    }

    public void OnClickMessageFree()
    {
        if (CurChatHistory == null || GameManager.PlayerDataPool == null)
        {
            return;
        }
        GameManager.PlayerDataPool.Histories.SaveMessageFree(CurChatHistory.m_TargetGuid);
        HandleUpdateInfo(CurChatHistory.m_TargetGuid);
        HideMenuRoot();
    }

    public void OnClickAddBlackList()
    {
        if (CurChatHistory == null || !CurChatHistory.IsPersonal())
        {
            return;
        }
        HideMenuRoot();
        Games.Utils.ReqAddBlack(CurChatHistory.m_TargetGuid, CurChatHistory.m_TargetName, CurChatHistory.m_TargetIcon, CurChatHistory.m_level, CurChatHistory.m_HeadFrame);
    }

    public void OnClickChangeGroupName()
    {
        if (CurChatHistory == null || !CurChatHistory.IsGroup())
        {
            return;
        }
        HideMenuRoot();
        UIManager.ShowUI(UIInfo.SI_ChangeNameItem);
    }

    /// <summary>
    /// Leaving the open group is asked first; the list is updated when the server's reply comes.
    /// </summary>
    public void OnDelGroupClick()
    {
        if (CurChatHistory == null || !CurChatHistory.IsGroup())
        {
            return;
        }
        HideMenuRoot();
        // The guid is taken now, so OK leaves the group that was open when the question was asked,
        // even if another conversation opens meanwhile.
        ulong groupGuid = CurChatHistory.m_TargetGuid;
        // The prompt text is formatted with the group's name.
        MessageBoxController.OpenOKCancel(StrDictionary.GetString(7534, CurChatHistory.m_TargetName), string.Empty,
            () =>
            {
                CG_GROUP_LEAVE_PAK packet = new CG_GROUP_LEAVE_PAK();
                packet.data.GroupGuid = groupGuid;
                packet.SendPacket();
            });
    }

    public void OnChatLineUpdate()
    {
        // The chat line is only set up again while it is shown.
        if (m_ChatLine != null && m_ChatLine.gameObject.activeInHierarchy)
        {
            m_ChatLine.Init();
        }
    }

    public void RefreshFriendSupperzzleBtns()
    {
        if (m_SupperzzleBtns == null)
        {
            return;
        }
        // The buttons show only for a personal conversation whose relation is found.
        Relation relation = (CurChatHistory != null && CurChatHistory.IsPersonal()) ? ChatHistory.GetRelationByGuid(CurChatHistory.m_TargetGuid) : null;
        m_SupperzzleBtns.gameObject.SetActive(relation != null);
        if (relation != null)
        {
            m_SupperzzleBtns.Refresh(relation);
        }
    }

    /// <summary>
    /// The guild question shows over the guild channel while a question is open.
    /// </summary>
    public void OnAnswerUpdate()
    {
        if (m_AnswerRoot == null)
        {
            return;
        }
        // All of these must hold: an open guild conversation, the pool and its guild data, and an
        // open question.
        bool bShow = CurChatHistory != null && CurChatHistory.IsGuild() && GameManager.PlayerDataPool != null
            && GameManager.PlayerDataPool.GuildData != null && GameManager.PlayerDataPool.GuildData.IsInAnswer();
        m_AnswerRoot.SetActive(bShow);
        // The right-answer mark is hidden with the panel, so it is not still shown when the next
        // question opens.
        if (m_AnswerRightObj != null && !bShow)
        {
            m_AnswerRightObj.SetActive(false);
        }
    }

    public void OnAnswerRight()
    {
        if (m_AnswerRightObj != null)
        {
            m_AnswerRightObj.SetActive(true);
        }
    }

    public void CloseAnswer()
    {
        if (m_AnswerRoot != null)
        {
            m_AnswerRoot.SetActive(false);
        }
    }
}

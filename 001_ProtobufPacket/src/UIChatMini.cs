/*
 * Shows a small in-battle feed of recent personal and battle chat. Awake gathers messages since
 * the player's battle-chat start time into m_ChatDatas, capped at ChatHistory.NumLimit, and
 * creates one row per message. OnReceiveChat appends new messages, creating rows until the limit
 * is reached. After that it refills the existing rows from the shifted data list. OnClickToogle
 * hides or shows the feed and flips the back sprite to match.
 */
using System;
using System.Collections.Generic;
using ProtobufPacket;
using UnityEngine;
public class UIChatMini : MonoBehaviour
{
    public UIScrollView m_ScrollView;
    public UITable m_Table;
    public UIChatMiniItem m_ChatItem;
    public GameObject m_ChatRoot;
    public UISprite m_Back;

    private List<UIChatMiniItem> m_ChatItems = new List<UIChatMiniItem>();
    private List<ChatItem> m_ChatDatas = new List<ChatItem>();

    private void Awake()
    {
        InitChat();
    }
    private void OnEnable()
    {
        // Every enable reopens the feed unflipped and lays the table out again, whatever state
        // OnClickToogle left it in.
        m_Back.flip = UIBasicSprite.Flip.Nothing;
        m_ChatRoot.SetActive(true);
        m_Table.Reposition();
        m_ScrollView.ResetPosition();
        m_Table.repositionNow = true;
    }
    private void InitPersonal()
    {
        m_ChatDatas.Clear();
        PlayerData rPlayer = GameManager.PlayerDataPool;
        if (rPlayer == null)
            return;

        // Nothing is loaded when the start time is 0 or less, or is not yet earlier than the
        // server time.
        if (rPlayer.BattleChatStartTime <= 0 || rPlayer.BattleChatStartTime >= GameManager.ServerAnsiTime)
            return;

        ChatHistories rHistories = GameManager.PlayerDataPool.Histories;
        ChatHistory chatHistory = null;
        // Messages from the history stored under key 5 are merged with all personal messages.
        if (rHistories.histories.ContainsKey(5ul))
            chatHistory = rHistories.histories[5ul];

        List<ChatItem> rAllChatItem = rHistories.GetAllChatItemPersonal();
        if (chatHistory != null) rAllChatItem.AddRange(chatHistory.History);

        // Only messages from the start time onward are kept, then sorted oldest first.
        rAllChatItem = rAllChatItem.FindAll(a => a.m_time >= rPlayer.BattleChatStartTime);
        rAllChatItem.Sort((a, b) => { return (int)(a.m_time - b.m_time); });
        // Keeps the newest NumLimit entries. For example, with 30 messages and a limit of 20,
        // indices 10 to 29 are kept.
        if (rAllChatItem.Count > ChatHistory.NumLimit)
            m_ChatDatas = rAllChatItem.GetRange(rAllChatItem.Count - ChatHistory.NumLimit, ChatHistory.NumLimit);
        else
            m_ChatDatas = rAllChatItem;
    }
    private void InitChat()
    {
        InitPersonal();

        if (m_ChatDatas == null || m_ChatDatas.Count <= 0)
            return;

        for (int i = 0; i < m_ChatDatas.Count; i++)
        {
            AddChat(m_ChatDatas[i]);
        }
    }
    private void AddChat(ChatItem chat)
    {
        if (chat == null)
            return;

        // Below the limit, a new row named after its index is appended for this item. At the limit
        // no row is created, and UpdateChat rewrites every row from m_ChatDatas, so the item
        // argument is not used in that case.
        if (m_ChatItems.Count < ChatHistory.NumLimit)
        {
            GameObject objTmp = AssetManager.InstantiateObjToParent(m_ChatItem.gameObject, m_Table.gameObject.transform, m_ChatItems.Count.ToString());
            objTmp.SetActive(true);

            UIChatMiniItem chatItem = objTmp.GetComponent<UIChatMiniItem>();
            if (chatItem == null)
                return;

            chatItem.Init(chat);
            m_ChatItems.Add(chatItem);
        }
        else
            UpdateChat();

        // The table is laid out again after each add, and the scroll view is reset to the new
        // content.
        m_Table.Reposition();
        m_ScrollView.ResetPosition();
        m_Table.repositionNow = true;
    }
    private void UpdateChat()
    {
        for (int i = 0; i < m_ChatItems.Count; i++)
        {
            // Rows beyond the number of data entries are hidden rather than destroyed.
            if (i < m_ChatDatas.Count)
            {
                m_ChatItems[i].gameObject.SetActive(true);
                m_ChatItems[i].Init(m_ChatDatas[i]);
            }
            else
                m_ChatItems[i].gameObject.SetActive(false);
        }
    }

    public void OnReceiveChat(ChatHistory chatHistory)
    {
        if (chatHistory == null)
            return;

        // Only personal and battle histories feed this view.
        if (chatHistory.m_type != CHANNELTYPE.CHANNEL_PERSONAL && chatHistory.m_type != CHANNELTYPE.CHANNEL_BATTLE)
            return;

        ChatItem pItem = chatHistory.GetLastChatItem();
        if (pItem == null)
            return;

        // Once the list is full the oldest entry is dropped before appending, so UpdateChat shows
        // the window shifted by one. Below the limit the item is appended and a new row is created.
        if (m_ChatDatas.Count > 0 && m_ChatDatas.Count >= ChatHistory.NumLimit)
        {
            // Drops the oldest message so the data list never grows past the limit.
            m_ChatDatas.RemoveAt(0);
        }
        m_ChatDatas.Add(pItem);
        AddChat(pItem);
    }
    public void OnClickToogle()
    {
        if (m_Back.flip == UIBasicSprite.Flip.Nothing)
        {
            m_Back.flip = UIBasicSprite.Flip.Horizontally;
            m_ChatRoot.SetActive(false);
        }
        else
        {
            m_Back.flip = UIBasicSprite.Flip.Nothing;
            m_ChatRoot.SetActive(true);
        }
    }
    public void OnClickInput()
    {
        UIManager.ShowUI(UIInfo.BattleChatPortableRoot);
    }
}

/*
 * Runs the portable battle-chat input box. It has one current-target button, m_ChatCur, and a
 * hidden grid of other targets built from the battle channel and recent personal chat histories.
 * Clicking the current target opens the grid; clicking another target makes it current and
 * rebuilds the grid. OnClickSend sends the typed text as a battle or personal chat packet and
 * closes the box. OnReceiveChat moves a personal history to the front of the recent list.
 */
using System;
using System.Collections.Generic;
using ProtobufPacket;
using UnityEngine;

public class UIChatMiniBox : UIControllerBase<UIChatMiniBox>
{
    public UIGrid m_Grid;
    public UIInput m_Input;

    public UIChatMiniBoxItem m_ChatCur;

    private UIChatMiniBoxItem[] m_ChatItems;
    private List<ChatHistory> m_ChatPersonal = new List<ChatHistory>();

    private void Awake()
    {
        SetInstance(this);

        // Collects the grid's item components once, inactive ones included, so UpdateTargets works
        // over a fixed set of slots.
        m_ChatItems = m_Grid.GetComponentsInChildren<UIChatMiniBoxItem>(true);
    }
    private void OnEnable()
    {
        Init();

        // The input field takes focus on every enable.
        m_Input.isSelected = true;
    }
    private void Init()
    {
        m_ChatPersonal = GameManager.PlayerDataPool.Histories.GetLastChatPersonal(5);
        // The battle channel is the default only while no target has ever been set; later enables
        // keep the last choice.
        if (m_ChatCur.ChannelType == CHANNELTYPE.CHANNEL_NONE)
            m_ChatCur.Init(CHANNELTYPE.CHANNEL_BATTLE);

        m_ChatCur.OnChoose = OnClickChatObj;
        // The target grid starts hidden on each enable.
        m_Grid.gameObject.SetActive(false);
    }

    public void OnClickChatObj(UIChatMiniBoxItem item)
    {
        if (item == null)
            return;

        if (item == m_ChatCur)
        {
            // Clicking the current target only opens the grid, and never closes it.
            if (!m_Grid.gameObject.activeSelf)
            {
                m_Grid.gameObject.SetActive(true);
                UpdateTargets();
            }
            return;
        }

        // A target with a history is copied as a personal target; otherwise only its channel is
        // copied.
        if (item.ChatHistory != null)
            m_ChatCur.Init(item.ChatHistory);
        else
            m_ChatCur.Init(item.ChannelType);

        UpdateTargets();
    }

    public void OnClickSend()
    {
        string sContent = m_Input.value;
        if (string.IsNullOrEmpty(sContent))
            return;

        // Only battle and personal channels send. Any other channel type goes straight to clearing
        // the input and closing the box.
        switch (m_ChatCur.ChannelType)
        {
            case CHANNELTYPE.CHANNEL_BATTLE:
                if (!TutorialManager.IsFunctionUnlock((int)(FunctionUnLock.eFuncUnlock.Chat_Zhanvdui)))
                {
                    TutorialManager.SendFunctionLockNotice((int)(FunctionUnLock.eFuncUnlock.Chat_Zhanvdui));
                    return;
                }
                CG_CHAT_PAK pakBattle = new CG_CHAT_PAK();
                pakBattle.data.chat           = new _Chat();
                pakBattle.data.chat.Content   = sContent;
                pakBattle.data.chat.BigEmoj   = -1;
                pakBattle.data.chat.Channel   = (uint)m_ChatCur.ChannelType;
                pakBattle.data.chat.HeadFrame = GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame;
                pakBattle.SendPacket();
                break;
            case CHANNELTYPE.CHANNEL_PERSONAL:
                if (!TutorialManager.IsFunctionUnlock((int)(FunctionUnLock.eFuncUnlock.Chat_Xueyouliaotian)))
                {
                    TutorialManager.SendFunctionLockNotice((int)(FunctionUnLock.eFuncUnlock.Chat_Xueyouliaotian));
                    return;
                }
                // A personal send needs the chosen history for the receiver guid. Without one, the
                // method returns with the box open and the text kept.
                if (m_ChatCur.ChatHistory == null)
                    return;

                CG_CHAT_PERSONAL_PAK pakPersonal = new CG_CHAT_PERSONAL_PAK();
                pakPersonal.data.Content     = sContent;
                pakPersonal.data.BigEmoj     = -1;
                pakPersonal.data.ReciverGuid = m_ChatCur.ChatHistory.m_TargetGuid;
                pakPersonal.data.HeadFrame   = GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame;
                pakPersonal.SendPacket();
                break;
        }
        m_Input.value = string.Empty;
        UIManager.CloseUI(UIInfo.BattleChatPortableRoot, false);
    }
    public bool IsShow()
    {
        return this.gameObject.activeInHierarchy;
    }
    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.BattleChatPortableRoot, false);
    }

    private void UpdateTargets()
    {
        // A grid with no slots is left untouched.
        if (m_ChatItems.Length <= 0)
            return;

        int nIndex = 0;
        // The battle slot goes first unless battle is already the current target, in which case
        // personal targets fill from slot 0.
        if(m_ChatCur.ChannelType != CHANNELTYPE.CHANNEL_BATTLE)
        {
            m_ChatItems[0].Init(CHANNELTYPE.CHANNEL_BATTLE);
            nIndex++;
        }

        int nChatPersonal = 0;
        for (int i = nIndex; i < m_ChatItems.Length; i++)
        {
            ChatHistory rChatHistory = null;
            // Walks forward through the recent list, skipping null entries and the current target,
            // so each history fills at most one slot. With 4 slots, battle current and 2
            // histories, slots 0 and 1 are filled and slots 2 and 3 are hidden.
            while (nChatPersonal < m_ChatPersonal.Count)
            {
                if (m_ChatPersonal[nChatPersonal] == null)
                    nChatPersonal++;
                else if (m_ChatCur.ChatHistory != null && m_ChatCur.ChatHistory.m_TargetGuid == m_ChatPersonal[nChatPersonal].m_TargetGuid)
                    nChatPersonal++;
                else
                {
                    rChatHistory = m_ChatPersonal[nChatPersonal];
                    nChatPersonal++;
                    break;
                }
            }
            if (rChatHistory == null)
                m_ChatItems[i].gameObject.SetActive(false);
            else
            {
                m_ChatItems[i].gameObject.SetActive(true);
                m_ChatItems[i].OnChoose = OnClickChatObj;
                m_ChatItems[i].Init(rChatHistory);
            }
        }
    }
    public void OnReceiveChat(ChatHistory chatHistory)
    {
        if (chatHistory == null)
            return;

        if (chatHistory.m_type != CHANNELTYPE.CHANNEL_PERSONAL)
            return;

        // Matches by channel type and target guid, not by reference.
        ChatHistory rExist = m_ChatPersonal.Find(delegate(ChatHistory item) 
        { 
            return item.m_type == chatHistory.m_type && item.m_TargetGuid == chatHistory.m_TargetGuid; 
        });
        // An existing entry is moved to the front. A new one evicts the last entry once the list
        // holds 5 or more.
        if (rExist != null)
            m_ChatPersonal.Remove(rExist);
        else if (m_ChatPersonal.Count >= 5)
            m_ChatPersonal.RemoveAt(m_ChatPersonal.Count - 1);

        m_ChatPersonal.Insert(0, chatHistory);

        // Update
        UpdateTargets();
    }
}

/*
 * Holds one chat line built by one of three Init overloads, one per packet type. Each overload
 * returns without changes when given null, copies the sender and content fields, and then marks
 * the line read if the sender is the logged-in user. The group chat overload copies only the
 * sender guid, name, icon, time and content, so every other field keeps its earlier value.
 * IsCosply defers to the owning ChatHistory.
 */
using System;
using Games.Table;
using ProtobufPacket;

/// <summary>
/// One line of a conversation: who sent it, when, the text or voice id and the links, from the
/// _Chat, GC_CHAT_PERSONAL or group chat messages.
/// </summary>
public class ChatItem
{
    public enum SYSTEM_TIP_TYPE
    {
        SYSYTEM_TIP_NONE = 0,
        SYSYTEM_TIP_SHOW = 1,
    }

    public ChatHistory chatHistory;
    /// <summary>
    /// ulong.MaxValue is the default until an Init copies a sender; IsSelfMessage compares against
    /// this field.
    /// </summary>
    public ulong m_SenderGuid = ulong.MaxValue;
    public string m_name = string.Empty;
    public ulong m_icon = 0;
    public int m_level = 0;
    public int m_nHeadFrame = -1;
    public long m_time = 0;
    public string m_Content = string.Empty;
    public string m_GVoiceFileId = string.Empty;
    public ulong m_CustomPic = 0;
    public int m_nCardSkinId = -1;
    public bool m_bIsCosplyAnonym = false;
    public int m_ArenaLevel = -1;
    public bool m_bRead = false;
    public _MsdkPlatData m_msdkPlatData;
    public SystemMessageType systemMsgType;
    public SYSTEM_TIP_TYPE TipType = SYSTEM_TIP_TYPE.SYSYTEM_TIP_NONE;
    public _LinkObjs LinkObjs;
    public ulong Guild = ulong.MaxValue;
    public string GuildName = string.Empty;

    public ChatItem(ChatHistory history)
    {
        chatHistory = history;
    }

    public string SenderName
    {
        get { return m_name; }
    }

    public void Init(_Chat chat)
    {
        if (chat == null)
        {
            return;
        }
        m_SenderGuid = chat.SenderGuid;
        m_name = chat.SenderName;
        m_icon = chat.SenderIcon;
        m_level = chat.SenderLevel;
        m_nHeadFrame = chat.HeadFrame;
        m_time = chat.SendTime;
        m_Content = chat.Content;
        m_GVoiceFileId = chat.GVoiceId;
        m_CustomPic = chat.CustomPic;
        m_nCardSkinId = chat.CardSkinId;
        m_bIsCosplyAnonym = chat.IsCosplyAnonym;
        m_ArenaLevel = chat.ArenaLevel;
        m_msdkPlatData = chat.msdkPlatData;
        // The conversion goes through int, so the value maps to SystemMessageType by number, not
        // by name.
        systemMsgType = (SystemMessageType)(int)chat.systemType;
        LinkObjs = chat.linkObjs;
        Guild = chat.guild;
        GuildName = chat.guildName;
        // This must run after m_SenderGuid is copied, so the check sees the new sender; your own
        // lines start as read.
        m_bRead = IsSelfMessage();
    }

    /// <summary>
    /// Unlike the _Chat overload, this leaves m_nCardSkinId, m_bIsCosplyAnonym and systemMsgType as
    /// they were.
    /// </summary>
    public void Init(GC_CHAT_PERSONAL chat)
    {
        if (chat == null)
        {
            return;
        }
        m_SenderGuid = chat.SenderGuid;
        m_name = chat.SenderName;
        m_icon = chat.SenderIcon;
        m_level = chat.SenderLevel;
        m_nHeadFrame = chat.HeadFrame;
        m_time = chat.SendTime;
        m_Content = chat.Content;
        m_GVoiceFileId = chat.GVoiceId;
        m_CustomPic = chat.CustomPic;
        m_ArenaLevel = chat.ArenaLevel;
        m_msdkPlatData = chat.msdkPlatData;
        LinkObjs = chat.linkObjs;
        Guild = chat.guild;
        GuildName = chat.guildName;
        m_bRead = IsSelfMessage();
    }

    /// <summary>
    /// Level, head frame, arena level, links and guild fields keep their previous or default values
    /// here.
    /// </summary>
    public void Init(_GROUP_CHAT_CHAT chat)
    {
        if (chat == null)
        {
            return;
        }
        m_SenderGuid = chat.senderguid;
        m_name = chat.sendername;
        m_icon = chat.sendericon;
        m_time = chat.time;
        m_Content = chat.Content;
        m_bRead = IsSelfMessage();
    }

    public bool IsSelfMessage()
    {
        // This is false while no user is logged in, so every line then starts unread.
        return LoginData.user != null && m_SenderGuid == LoginData.user.guid;
    }

    public bool IsCosply()
    {
        // This is false when the item has no owning history.
        return chatHistory != null && chatHistory.IsCosply();
    }

    /// <summary>
    /// The name of the sender's arena level; empty when it has none.
    /// </summary>
    public string GetArenaLevelTag()
    {
        // If no row exists, for example for the default -1, the method returns an empty string.
        Tab_ArenaLevel tabLevel = TableManager.GetArenaLevelByID(m_ArenaLevel, 0);
        return tabLevel == null ? string.Empty : tabLevel.Name;
    }
}

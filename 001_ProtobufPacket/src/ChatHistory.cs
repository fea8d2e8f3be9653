/*
 * Keeps one conversation's newest lines in memory and mirrors them to a per-user JSON file. An
 * Init overload first sets the type and target guid, from a channel, relation, group or incoming
 * packet. The Add overloads then wrap each packet in a ChatItem and pass it to Add2List, which
 * trims to NumLimit and rewrites the file. LoadHistory reads that file back and replaces the
 * fields and lines. The parent ChatHistories supplies the pin order and the message-free check.
 * Saving is skipped until IsValid holds, so a conversation must be initialised before lines are
 * added or pinned.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Games;
using Games.GlobeDefine;
using ProtobufPacket;

/// <summary>
/// One conversation (a channel, a guild, a group or another player) with its newest lines. Each
/// one is kept in its own file beside the list that ChatHistories saves, and read back by
/// LoadHistory.
/// </summary>
public class ChatHistory
{
    /// <summary>
    /// Lines kept per conversation; older ones are dropped.
    /// </summary>
    public static int NumLimit = 50;

    /// <summary>
    /// Owning list; may be null, in which case the conversation cannot be pinned and MessageFree
    /// stays false.
    /// </summary>
    public ChatHistories chatHistories;
    /// <summary>
    /// ulong.MaxValue means no target yet, so IsValid fails and nothing is saved. Otherwise it
    /// holds the channel number, guild guid, group guid or other player's guid, and it forms part
    /// of the file name.
    /// </summary>
    public ulong m_TargetGuid = ulong.MaxValue;
    public string m_TargetName = string.Empty;
    public ulong m_TargetIcon = 0;
    public int m_level = 0;
    public int m_HeadFrame = -1;
    /// <summary>
    /// Time of the last line passed through Add2List.
    /// </summary>
    public long m_lastTime = 0;
    /// <summary>
    /// Order among pinned conversations; long.MaxValue when not pinned.
    /// </summary>
    public long m_topTalk = long.MaxValue;
    public CHANNELTYPE m_type = CHANNELTYPE.CHANNEL_NONE;
    public ulong Guild = ulong.MaxValue;
    public string GuildName = string.Empty;
    /// <summary>
    /// Set only from a personal packet whose sender is the target. It is not written by
    /// SaveHistory, so LoadHistory leaves it as it was, as it does Guild and GuildName.
    /// </summary>
    public _MsdkPlatData MsdkPlatData;
    /// <summary>
    /// Oldest line first and newest last; Add2List keeps it at NumLimit or fewer.
    /// </summary>
    public List<ChatItem> history = new List<ChatItem>();

    public ChatHistory(ChatHistories histories)
    {
        chatHistories = histories;
    }

    public List<ChatItem> History { get { return history; } }

    /// <summary>
    /// Pinned means m_topTalk holds an order taken from the parent rather than long.MaxValue.
    /// </summary>
    public bool TopTalk
    {
        get { return m_topTalk != long.MaxValue; }
        set
        {
            // Re-pinning an already pinned conversation would take a new order and rewrite the
            // file, so unchanged values return early.
            if (value == TopTalk)
            {
                return;
            }
            // With no parent, asking to pin stores long.MaxValue, so it stays unpinned, though the
            // file is still saved.
            m_topTalk = (value && chatHistories != null) ? chatHistories.TopTalkIndex : long.MaxValue;
            SaveHistory();
        }
    }

    /// <summary>
    /// Higher comes first in the conversation list: pinned ones above the rest, then battle and
    /// card, guild, the public channels, and groups and players last.
    /// </summary>
    public int TypeSort
    {
        get
        {
            int nSort = 0;
            switch (m_type)
            {
                case CHANNELTYPE.CHANNEL_BATTLE:
                case CHANNELTYPE.CHANNEL_CARD:
                    nSort = 4;
                    break;
                case CHANNELTYPE.CHANNEL_GUILD:
                    nSort = 3;
                    break;
                case CHANNELTYPE.CHANNEL_WORLD:
                case CHANNELTYPE.CHANNEL_SYSTEM:
                case CHANNELTYPE.CHANNEL_COSPLY:
                    nSort = 2;
                    break;
                case CHANNELTYPE.CHANNEL_GROUP:
                case CHANNELTYPE.CHANNEL_PERSONAL:
                    nSort = 1;
                    break;
            }
            // The +5 lifts every pinned conversation above every unpinned one. For example, a
            // pinned personal chat scores 1+5=6, above an unpinned battle channel's 4. Types
            // outside the switch score 0, or 5 when pinned.
            return TopTalk ? nSort + 5 : nSort;
        }
    }

    public string IconStr
    {
        get { return Games.Utils.GetIconStrByID(m_TargetIcon); }
    }

    public bool MessageFree
    {
        // Muted conversations report no unread lines in CountUnRead.
        get { return chatHistories != null && chatHistories.IsMessageFree(m_TargetGuid); }
    }

    public bool IsValid()
    {
        // A freshly constructed, uninitialised conversation fails this check, and SaveHistory then
        // writes nothing.
        return m_TargetGuid != ulong.MaxValue && m_type != CHANNELTYPE.CHANNEL_NONE;
    }

    public bool IsPersonal() { return m_type == CHANNELTYPE.CHANNEL_PERSONAL; }
    public bool IsGroup() { return m_type == CHANNELTYPE.CHANNEL_GROUP; }
    public bool IsGuild() { return m_type == CHANNELTYPE.CHANNEL_GUILD; }
    public bool IsSystem() { return m_type == CHANNELTYPE.CHANNEL_SYSTEM; }
    public bool IsCosply() { return m_type == CHANNELTYPE.CHANNEL_COSPLY; }

    /// <summary>
    /// The relation the player keeps for a guid: a friend, a recent contact or a stranger met.
    /// </summary>
    public static Relation GetRelationByGuid(ulong guid)
    {
        // Without a player data pool no lists can be searched, so the result is null.
        if (GameManager.PlayerDataPool == null)
        {
            return null;
        }
        Relation relation;
        // Lists are searched in this order: friends, recent contacts, then strangers. The first
        // match wins, so a guid in several lists returns its friend record.
        if (GameManager.PlayerDataPool.Friends != null && GameManager.PlayerDataPool.Friends.RelationDataList.TryGetValue(guid, out relation))
        {
            return relation;
        }
        if (GameManager.PlayerDataPool.RecentlyPeople != null && GameManager.PlayerDataPool.RecentlyPeople.RelationDataList.TryGetValue(guid, out relation))
        {
            return relation;
        }
        if (GameManager.PlayerDataPool.UnkonwPepole != null && GameManager.PlayerDataPool.UnkonwPepole.RelationDataList.TryGetValue(guid, out relation))
        {
            return relation;
        }
        return null;
    }

    #region 初始化
    private void InitChannel(CHANNELTYPE type)
    {
        m_type = type;
        // A public channel uses its own enum number as its guid, so each channel gets one file,
        // and Init(GC_CHAT) produces the same key.
        m_TargetGuid = (ulong)type;
        m_TargetName = ChatUtils.ChannelName(type);
    }

    public void InitWorld() { InitChannel(CHANNELTYPE.CHANNEL_WORLD); }
    public void InitSystem() { InitChannel(CHANNELTYPE.CHANNEL_SYSTEM); }
    public void InitBattle() { InitChannel(CHANNELTYPE.CHANNEL_BATTLE); }
    public void InitCard() { InitChannel(CHANNELTYPE.CHANNEL_CARD); }
    public void InitCosply() { InitChannel(CHANNELTYPE.CHANNEL_COSPLY); }

    public void Init(Relation info)
    {
        // A null argument leaves every field unchanged.
        if (info == null)
        {
            return;
        }
        m_type = CHANNELTYPE.CHANNEL_PERSONAL;
        m_TargetGuid = info.Guid;
        m_TargetName = info.Name;
        m_TargetIcon = info.Icon;
        m_level = info.Level;
        m_HeadFrame = info.HeadFrame;
        Guild = info.Guild;
        GuildName = info.GuildName;
    }

    public void Init(GroupChat info)
    {
        if (info == null)
        {
            return;
        }
        m_type = CHANNELTYPE.CHANNEL_GROUP;
        m_TargetGuid = info.guid;
        m_TargetName = info.name;
        m_TargetIcon = info.icon;
    }

    public void Init(GC_CHAT_PERSONAL packet)
    {
        if (packet == null)
        {
            return;
        }
        m_type = CHANNELTYPE.CHANNEL_PERSONAL;
        // When the key equals the sender, the packet's sender details describe the target;
        // otherwise the stored relation, if any, does.
        m_TargetGuid = ChatHistories.GetKey(packet);
        Relation relation = GetRelationByGuid(m_TargetGuid);
        if (m_TargetGuid == packet.SenderGuid)
        {
            m_TargetName = packet.SenderName;
            m_TargetIcon = packet.SenderIcon;
            m_level = packet.SenderLevel;
            m_HeadFrame = packet.HeadFrame;
            Guild = packet.guild;
            GuildName = packet.guildName;
            MsdkPlatData = packet.msdkPlatData;
        }
        else if (relation != null)
        {
            Init(relation);
        }
        // The type and target are set before this line is added, so Add2List saves under the right
        // file.
        Add(packet);
    }

    public void Init(GC_GROUP_CHAT_CHAT packet)
    {
        if (packet == null || packet.chat == null)
        {
            return;
        }
        m_type = CHANNELTYPE.CHANNEL_GROUP;
        m_TargetGuid = packet.chat.GroupGuid;
        // Name and icon come from the player's group list; an unknown group keeps its earlier name
        // and icon.
        GroupChat group = GameManager.PlayerDataPool == null ? null : GameManager.PlayerDataPool.GroupChats.Get(m_TargetGuid);
        if (group != null)
        {
            m_TargetName = group.name;
            m_TargetIcon = group.icon;
        }
        Add(packet);
    }

    public void Init(GC_CHAT packet)
    {
        if (packet == null || packet.chat == null)
        {
            return;
        }
        // The packet's channel number serves as both the type and the target guid.
        m_type = (CHANNELTYPE)(int)packet.chat.Channel;
        m_TargetGuid = packet.chat.Channel;
        // For the guild channel, the key becomes the player's current guild guid, so each guild
        // keeps a separate file; without valid guild data it stays the channel number.
        if (IsGuild() && GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.GuildData.Valid)
        {
            m_TargetGuid = GameManager.PlayerDataPool.GuildData.Guid;
        }
        Add(packet);
    }
    #endregion

    #region 聊天内容
    public void Add(GC_CHAT_PERSONAL packet)
    {
        if (packet == null)
        {
            return;
        }
        // Each overload only builds the item bound to this conversation; trimming, timing and
        // saving happen in Add2List.
        ChatItem item = new ChatItem(this);
        item.Init(packet);
        Add2List(item);
    }

    public void Add(GC_GROUP_CHAT_CHAT packet)
    {
        if (packet == null || packet.chat == null)
        {
            return;
        }
        ChatItem item = new ChatItem(this);
        item.Init(packet.chat);
        Add2List(item);
    }

    public void Add(GC_CHAT packet)
    {
        if (packet == null || packet.chat == null)
        {
            return;
        }
        ChatItem item = new ChatItem(this);
        item.Init(packet.chat);
        Add2List(item);
    }

    /// <summary>
    /// Appends a line, drops the oldest beyond NumLimit and keeps the file in step.
    /// </summary>
    public void Add2List(ChatItem item)
    {
        if (item == null)
        {
            return;
        }
        item.chatHistory = this;
        // Lines arriving without a time are stamped now, so m_lastTime always moves to a set
        // value.
        if (item.m_time <= 0)
        {
            item.m_time = Utils.GetTimeStamp();
        }
        history.Add(item);
        // Drops from the front, oldest first. With NumLimit at 50, a 51st line brings the count to
        // 51, and removing index 0 brings it back to 50.
        while (history.Count > NumLimit)
        {
            history.RemoveAt(0);
        }
        // Follows the line just added, even if its time is earlier than one already held.
        m_lastTime = item.m_time;
        // Every added line rewrites the whole conversation to disk.
        SaveHistory();
    }

    public ChatItem GetLastChatItem()
    {
        return history.Count > 0 ? history[history.Count - 1] : null;
    }

    public void ClearHistory()
    {
        // Only the lines go; the target, m_lastTime and pin order remain and are saved with an
        // empty list.
        history.Clear();
        SaveHistory();
    }

    public int CountUnRead()
    {
        // A muted conversation reports zero whatever its read flags hold.
        if (MessageFree)
        {
            return 0;
        }
        int nCount = 0;
        for (int i = 0; i < history.Count; i++)
        {
            if (!history[i].m_bRead)
            {
                nCount++;
            }
        }
        return nCount;
    }

    public void SetAllRead()
    {
        // Changes flags in memory only; the file picks them up at the next save.
        for (int i = 0; i < history.Count; i++)
        {
            history[i].m_bRead = true;
        }
    }
    #endregion

    #region 本地缓存
    /// <summary>
    /// Flat copy of one line for JsonUtility. Its field names are the JSON keys, so renaming one
    /// leaves that value at its default when older files are read.
    /// </summary>
    [Serializable]
    private class _SavedItem
    {
        public ulong sender;
        public string name;
        public ulong icon;
        public int level;
        public int headFrame;
        public long time;
        public string content;
        public string voice;
        public ulong customPic;
        public int cardSkinId;
        public bool anonym;
        public int arenaLevel;
        public bool read;
    }

    [Serializable]
    private class _SavedHistory
    {
        public int type;
        public ulong guid;
        public string name;
        public ulong icon;
        public int level;
        public int headFrame;
        public long lastTime;
        public long topTalk;
        /// <summary>
        /// Starts as an empty list so a conversation with no lines still serialises as an empty
        /// array.
        /// </summary>
        public List<_SavedItem> items = new List<_SavedItem>();
    }

    private static string GetFileName(ulong guid)
    {
        // With no logged-in user the name is empty, which makes both saving and loading do
        // nothing.
        if (LoginData.user == null)
        {
            return string.Empty;
        }
        // One file per user and target. For example, user guid 7 and target 9 give
        // "ChatHistory7_9.txt" under the user data path and UserFolder.
        return AssetManager.UserDataPath + ChatHistories.UserFolder + "ChatHistory" + LoginData.user.guid + "_" + guid + ".txt";
    }

    private void SaveHistory()
    {
        string file = GetFileName(m_TargetGuid);
        // Skips saving when there is no user or the conversation has no valid type and target.
        if (string.IsNullOrEmpty(file) || !IsValid())
        {
            return;
        }
        _SavedHistory saved = new _SavedHistory();
        saved.type = (int)m_type;
        saved.guid = m_TargetGuid;
        saved.name = m_TargetName;
        saved.icon = m_TargetIcon;
        saved.level = m_level;
        saved.headFrame = m_HeadFrame;
        saved.lastTime = m_lastTime;
        saved.topTalk = m_topTalk;
        foreach (ChatItem item in history)
        {
            _SavedItem savedItem = new _SavedItem();
            savedItem.sender = item.m_SenderGuid;
            savedItem.name = item.m_name;
            savedItem.icon = item.m_icon;
            savedItem.level = item.m_level;
            savedItem.headFrame = item.m_nHeadFrame;
            savedItem.time = item.m_time;
            savedItem.content = item.m_Content;
            savedItem.voice = item.m_GVoiceFileId;
            savedItem.customPic = item.m_CustomPic;
            savedItem.cardSkinId = item.m_nCardSkinId;
            savedItem.anonym = item.m_bIsCosplyAnonym;
            savedItem.arenaLevel = item.m_ArenaLevel;
            savedItem.read = item.m_bRead;
            saved.items.Add(savedItem);
        }
        // The whole conversation is written as a single JSON string.
        Utils.WriteStringToFile(file, JsonUtility.ToJson(saved));
    }

    /// <summary>
    /// Reads back the conversation saved under its own guid (the battle channel's, for example).
    /// </summary>
    public void LoadHistory()
    {
        // The target guid must already be set, for example by InitBattle; otherwise the lookup
        // uses ulong.MaxValue.
        LoadHistory(m_TargetGuid);
    }

    /// <summary>
    /// Reads back the conversation saved under a guid; nothing changes when there is no file.
    /// </summary>
    public void LoadHistory(ulong guid)
    {
        string file = GetFileName(guid);
        string text = string.Empty;
        // With no user, an unreadable file or empty text, the conversation is left untouched.
        if (string.IsNullOrEmpty(file) || !Utils.ReadFileString(file, ref text) || string.IsNullOrEmpty(text))
        {
            return;
        }
        _SavedHistory saved = null;
        try
        {
            saved = JsonUtility.FromJson<_SavedHistory>(text);
        }
        catch (Exception ex)
        {
            // Malformed JSON is logged and otherwise ignored, leaving saved null so the method
            // returns unchanged.
            LogModule.DebugLog(ex.Message);
        }
        if (saved == null)
        {
            return;
        }
        // The loaded fields overwrite the current ones, including the target guid, so loading
        // under another guid re-targets this object.
        m_type = (CHANNELTYPE)saved.type;
        m_TargetGuid = saved.guid;
        m_TargetName = saved.name;
        m_TargetIcon = saved.icon;
        m_level = saved.level;
        m_HeadFrame = saved.headFrame;
        m_lastTime = saved.lastTime;
        m_topTalk = saved.topTalk;
        // Loaded lines replace the current ones rather than merging with them.
        history.Clear();
        if (saved.items == null)
        {
            return;
        }
        foreach (_SavedItem savedItem in saved.items)
        {
            // Lines go straight into the list, bypassing Add2List, so loading neither rewrites the
            // file nor stamps times.
            ChatItem item = new ChatItem(this);
            item.m_SenderGuid = savedItem.sender;
            item.m_name = savedItem.name;
            item.m_icon = savedItem.icon;
            item.m_level = savedItem.level;
            item.m_nHeadFrame = savedItem.headFrame;
            item.m_time = savedItem.time;
            item.m_Content = savedItem.content;
            item.m_GVoiceFileId = savedItem.voice;
            item.m_CustomPic = savedItem.customPic;
            item.m_nCardSkinId = savedItem.cardSkinId;
            item.m_bIsCosplyAnonym = savedItem.anonym;
            item.m_ArenaLevel = savedItem.arenaLevel;
            // Restoring the flag lets unread counts carry over from the last save.
            item.m_bRead = savedItem.read;
            history.Add(item);
        }
    }
    #endregion
}

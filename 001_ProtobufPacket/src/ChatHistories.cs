/*
 * Keeps one ChatHistory per conversation in a dictionary keyed by a 64-bit guid. Fixed channels
 * use their CHANNELTYPE value as the key, personal chats use the other player's guid, group chats
 * use the group guid, and guild chat uses the guild guid. Incoming packets go through the Add
 * overloads, which find or create the entry and then persist. Only the list of keys, the top-talk
 * counter and the selected channel are written, as JSON in a per-user file; a second file holds
 * the set of muted guids. Init must run once before anything is saved, because
 * SaveLeftUIChatHistory does nothing until the loaded flag is set.
 */
using UnityEngine;
using System;
using Games.GlobeDefine;
using System.Collections.Generic;
using Games;
using Games.Table;

[Serializable]
public class ChatHistories
{
    /// <summary>
    /// Upper bound on the list returned by GetSortHistories. Entries past it are trimmed from the
    /// end, but fixed channels are never trimmed.
    /// </summary>
    public static int NumLimit = 30;
    /// <summary>
    /// Persisted counter. It is reset to 0 on load once it exceeds Int64.MaxValue / 2.
    /// </summary>
    public long topTalkIndex = 0;
	public static string	UserFolder = "/UserDataFolder/";
    private bool _isInit = false;
    public Dictionary<UInt64, ChatHistory> histories = new Dictionary<UInt64, ChatHistory>();
    /// <summary>
    /// Creates the per-user data folder up front so that later file writes have a target directory.
    /// </summary>
    public ChatHistories()
    {
        Games.Utils.CheckTargetPath(AssetManager.UserDataPath + UserFolder);
    }
    /// <summary>
    /// Hands out a fresh ordering value on each read through post-increment. For example, reading
    /// it twice with the field at 5 returns 5 and then 6, leaving the field at 7.
    /// </summary>
    public long TopTalkIndex
    {
        get
        {
            return topTalkIndex++;
        }
    }
    /// <summary>
    /// Channel selected in the chat UI. It defaults to the world channel and is persisted with the
    /// key list.
    /// </summary>
    UInt64 historyChannelGuid = (UInt64)ProtobufPacket.CHANNELTYPE.CHANNEL_WORLD;
    public UInt64 HistoryChannelGuid
    {
        get
        {
            return historyChannelGuid;
        }
        // Battle and card channels are never stored as the selection. Any other guid is accepted
        // only if a history exists for it, and an accepted change is saved at once.
        set
        {
            if (value == Convert.ToUInt64(ProtobufPacket.CHANNELTYPE.CHANNEL_BATTLE) || value == Convert.ToUInt64(ProtobufPacket.CHANNELTYPE.CHANNEL_CARD)) 
                return;
            if (SetHistoryChannelGuid(value))
            {
                SaveLeftUIChatHistory();
            }
        }
    }
    /// <summary>
    /// Switches the selection only when histories holds the guid, and returns whether it switched.
    /// An unknown guid leaves the current selection unchanged.
    /// </summary>
    bool SetHistoryChannelGuid(UInt64 guid)
    {
        ChatHistory tmp = null;
        if (histories.TryGetValue(Convert.ToUInt64(guid), out tmp))
        {
            historyChannelGuid = guid;
            return true;
        }
        return false;
    }
    /// <summary>
    /// Looks up the conversation by the other party's guid from GetKey. A new history is stored
    /// under the m_TargetGuid that its Init sets. Returns null for a null packet.
    /// </summary>
    public ChatHistory Add(ProtobufPacket.GC_CHAT_PERSONAL packet)
    {
        if (packet == null)
        {
            return null;
        }
        ChatHistory chatHistory;
        var key = GetKey(packet);
        if (histories.ContainsKey(key))
        {
            chatHistory = histories[key];
            chatHistory.Add(packet);
            SaveLeftUIChatHistory();
        }
        else
        {
            chatHistory = new ChatHistory(this);
            chatHistory.Init(packet);
            histories.Add(chatHistory.m_TargetGuid, chatHistory);
            SaveLeftUIChatHistory();
        }
        return chatHistory;
    }
    public ChatHistory Add(ProtobufPacket.GC_GROUP_CHAT_CHAT packet)
    {
        if (packet == null)
        {
            return null;
        }
        ChatHistory chatHistory;
        // Group messages are keyed by the group guid carried in the packet.
        UInt64 key = packet.chat.GroupGuid;
        if (histories.ContainsKey(key))
        {
            chatHistory = histories[key];
            chatHistory.Add(packet);
            SaveLeftUIChatHistory();
        }
        else
        {
            chatHistory = new ChatHistory(this);
            chatHistory.Init(packet);
            histories.Add(chatHistory.m_TargetGuid, chatHistory);
            SaveLeftUIChatHistory();
        }
        return chatHistory;
    }
    /// <summary>
    /// The guild channel is stored under the player's guild guid rather than the channel value;
    /// every other channel uses its channel number as the key. For example, a guild message with
    /// guild guid 9001 lands in histories[9001]. With no valid guild, realKey stays at MaxValue and
    /// the packet is dropped with a null result.
    /// </summary>
    public ChatHistory Add(ProtobufPacket.GC_CHAT packet)
    {
        if (packet == null)
        {
            return null;
        }
        ChatHistory chatHistory;
        UInt64 key = packet.chat.Channel;
        UInt64 realKey = UInt64.MaxValue;
        if (Convert.ToInt32(key) == (int)ProtobufPacket.CHANNELTYPE.CHANNEL_GUILD)
        {
            if (GameManager.PlayerDataPool.GuildData.Valid)
            {
                realKey = GameManager.PlayerDataPool.GuildData.Guid;
            }
        }
        else
        {
            realKey = key;
        }
        if (realKey == UInt64.MaxValue)
        {
            return null;
        }
        if (histories.ContainsKey(realKey))
        {
            chatHistory = histories[realKey];
            chatHistory.Add(packet);
            SaveLeftUIChatHistory();
        }
        else
        {
            chatHistory = new ChatHistory(this);
            chatHistory.Init(packet);
            histories.Add(realKey, chatHistory);
            SaveLeftUIChatHistory();
        }
        return chatHistory;
    }
    /// <summary>
    /// Clears the stored messages first (ClearHistory returns early if the guid is absent), then
    /// drops the entry. If the social UI is showing this conversation, it falls back to the world
    /// channel, and a removed selection resets to world. The save happens only when an entry was
    /// actually removed.
    /// </summary>
    public void Remove(UInt64 guid)
    {
        ClearHistory(guid);
        ChatHistory tmp = null;
        if (histories.TryGetValue(guid, out tmp))
        {
            histories.Remove(guid);
            if (SocialController.Instance() != null)
            {
                if (SocialController.Instance().CurChatHistory != null && SocialController.Instance().CurChatHistory.m_TargetGuid == guid)
                {
                    SocialController.Instance().CurChatHistory = WorldChannel;
                }
                SocialController.Instance().RemoveLeftItem(guid);
            }
            if (guid == historyChannelGuid)
            {
                SetHistoryChannelGuid(Convert.ToUInt64(ProtobufPacket.CHANNELTYPE.CHANNEL_WORLD));
            }
            SaveLeftUIChatHistory();
        }
    }
    /// <summary>
    /// The battle channel is returned only when the player is in a team with more than one member
    /// or the current battle has more than one own member. The two empty branches mean "allow";
    /// otherwise the result is null even if the entry exists.
    /// </summary>
    public ChatHistory Get(UInt64 guid)
    {
        if (Convert.ToUInt64(ProtobufPacket.CHANNELTYPE.CHANNEL_BATTLE) == guid)
        {
            if (TeamHandler.IsHaveTeam() && GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.TeamData != null && GameManager.PlayerDataPool.TeamData.Count() > 1)
            {
            }
            else if (BattleController.CurBattleController != null && BattleController.CurBattleController.OurMembers != null && BattleController.CurBattleController.OurMembers.Count > 1)
            {

            }
            else
            {
                return null;
            }
        }
        return histories.ContainsKey(guid) ? histories[guid] : null;
    }
    public void Remove(ChatHistory history)
    {
        if (history == null)
        {
            return;
        }
        Remove(history.m_TargetGuid);
    }
    public void ClearHistory(UInt64 guid)
    {
        if (histories.ContainsKey(guid))
        {
            var his = histories[guid];
            ClearHistory(his);
        }
    }
    public void ClearHistory(ChatHistory history)
    {
        if (history == null)
        {
            return;
        }
        history.ClearHistory();
        SaveLeftUIChatHistory();
    }
    /// <summary>
    /// Reuses an existing entry or creates one, then re-inits it from the relation. The indexer
    /// assignment replaces any entry under the resulting m_TargetGuid instead of throwing on a
    /// duplicate.
    /// </summary>
    public ChatHistory InitHistory(Relation info)
    {
        if (info == null)
        {
            return null;
        }
        ChatHistory history;
        if (histories.ContainsKey(info.Guid))
        {
            history = histories[info.Guid];
        }
        else
        {
            history = new ChatHistory(this);
        }
        history.Init(info);
        histories[history.m_TargetGuid] = history;
        SaveLeftUIChatHistory();
        return history;
    }
    public ChatHistory InitHistory(GroupChat info)
    {
        if (info == null)
        {
            return null;
        }
        ChatHistory history;
        if (histories.ContainsKey(info.guid))
        {
            history = histories[info.guid];
        }
        else
        {
            history = new ChatHistory(this);
        }
        history.Init(info);
        histories[history.m_TargetGuid] = history;
        SaveLeftUIChatHistory();
        return history;
    }
    /// <summary>
    /// Returns the guid of the other participant. If the local user is the receiver, the sender is
    /// returned; otherwise the receiver is. It yields MaxValue for a null packet or when no user is
    /// logged in.
    /// </summary>
    static public UInt64 GetKey(ProtobufPacket.GC_CHAT_PERSONAL packet)
    {
        if (packet == null)
        {
            return UInt64.MaxValue;
        }
        if (LoginData.user == null)
        {
            return UInt64.MaxValue;
        }
        if (LoginData.user != null && packet.ReciverGuid == LoginData.user.guid)
        {
            return packet.SenderGuid;
        }
        else
        {
            return packet.ReciverGuid;
        }
    }
    /// <summary>
    /// Shared buffer: every GetSortHistories call clears and returns this same list instance, so an
    /// earlier result is overwritten by the next call.
    /// </summary>
    List<ChatHistory> sortList = new List<ChatHistory>();
    /// <summary>
    /// Personal and group entries with no name, personal entries with level 0 or below, and entries
    /// keyed by MaxValue are left out. A null filter includes every type.
    /// </summary>
    public List<ChatHistory> GetSortHistories(List<ProtobufPacket.CHANNELTYPE> typeFilter = null)
    {
        sortList.Clear();
        foreach (var hisotry in histories.Values)
        {
            if (typeFilter != null && !typeFilter.Contains(hisotry.m_type))
            {
                continue;
            }
            if (hisotry.IsPersonal() || hisotry.IsGroup())
            {
                if (string.IsNullOrEmpty(hisotry.m_TargetName) || (hisotry.IsPersonal() && hisotry.m_level <= 0) || hisotry.m_TargetGuid == UInt64.MaxValue)
                {
                    continue;
                }
            }
            sortList.Add(hisotry);
        }
        // Order: nulls last, higher TypeSort first, then within equal m_topTalk the later
        // m_lastTime first, otherwise the smaller m_topTalk first. For example, with equal
        // TypeSort, topTalk 3 sorts ahead of topTalk 7.
        sortList.Sort(
            delegate(ChatHistory a, ChatHistory b)
            {
                if (a == null)
                {
                    if (b == null)
                    {
                        return 0;
                    }
                    return 1;
                }
                else
                {
                    if (b == null)
                    {
                        return -1;
                    }
                }
                if (a.TypeSort < b.TypeSort)
                {
                    return 1;
                }
                else
                {
                    if (a.TypeSort > b.TypeSort)
                    {
                        return -1;
                    }
                }
                if (a.m_topTalk == b.m_topTalk)
                {
                    if (a.m_lastTime == b.m_lastTime)
                    {
                        return 0;
                    }
                    else
                    {
                        if (a.m_lastTime < b.m_lastTime)
                        {
                            return 1;
                        }
                        else
                        {
                            return -1;
                        }
                    }
                }
                else
                {
                    if (a.m_topTalk < b.m_topTalk)
                    {
                        return -1;
                    }
                    else
                    {
                        return 1;
                    }
                }
            }
        );
        // Walks back from the end while the list is longer than NumLimit. Fixed channel types are
        // skipped and stay in the list; any other entry is removed from both the list and
        // histories without a save. Index 0 is never examined. For example, 32 entries whose last
        // two are personal chats are cut to 30, and those two conversations are dropped from the
        // store.
        for (int i = sortList.Count - 1; i > 0; i--)
        {
            if (sortList.Count <= NumLimit)
            {
                break;
            }
            if (sortList[i] != null)
            {
                var hisotry = sortList[i];
                bool isRewrite = false;
                switch (hisotry.m_type)
                {
                    case ProtobufPacket.CHANNELTYPE.CHANNEL_GUILD:
                    case ProtobufPacket.CHANNELTYPE.CHANNEL_WORLD:
                    case ProtobufPacket.CHANNELTYPE.CHANNEL_SYSTEM:
                    case ProtobufPacket.CHANNELTYPE.CHANNEL_BATTLE:
                    case ProtobufPacket.CHANNELTYPE.CHANNEL_CARD:
                    case ProtobufPacket.CHANNELTYPE.CHANNEL_COSPLY:
                        isRewrite = true;
                        break;
                }
                if (isRewrite)
                {
                    continue;
                }
                histories.Remove(sortList[i].m_TargetGuid);
            }
            sortList.RemoveAt(i);
        }
        return sortList;
    }

    /// <summary>
    /// An empty name means no user is logged in. That empty name makes both save and load return
    /// early.
    /// </summary>
    public static string GetFileName()
    {
        if (LoginData.user == null) return string.Empty;
        return AssetManager.UserDataPath + UserFolder + "ChatHistories" + LoginData.user.guid + ".txt";
    }
    /// <summary>
    /// Runs only once and returns false on later calls. It loads the muted set and the stored keys,
    /// ensures the world and system channels exist with top-talk taken from preferences, adds the
    /// cosplay and guild channels when they apply, and falls back to world if the stored selection
    /// no longer exists. LoadLeftUIChatHistory already sets the flag, so the save at the fallback
    /// does write.
    /// </summary>
    public bool Init()
    {
        if (_isInit)
        {
            return false;
        }
        LogModule.DebugLog("Init");
        LoadMessageFree();
        LoadLeftUIChatHistory();
        // 加载世界
        if (!histories.ContainsKey(Convert.ToUInt64(ProtobufPacket.CHANNELTYPE.CHANNEL_WORLD)))
        {
            var history = new ChatHistory(this);
            history.InitWorld();
            history.TopTalk = PlayerPreferenceData.WorldTopTalk == 1;
            histories.Add(history.m_TargetGuid, history);
        }
        // 加载系统
        if (!histories.ContainsKey(Convert.ToUInt64(ProtobufPacket.CHANNELTYPE.CHANNEL_SYSTEM)))
        {
            var history = new ChatHistory(this);
            history.InitSystem();
            history.TopTalk = PlayerPreferenceData.SystemTopTalk == 1;
            histories.Add(history.m_TargetGuid, history);
        }
        TryAddCosplyChannel();
        AddGuildChannel();
        if (!SetHistoryChannelGuid(Convert.ToUInt64(historyChannelGuid)))
        {
            SetHistoryChannelGuid(Convert.ToUInt64(ProtobufPacket.CHANNELTYPE.CHANNEL_WORLD));
            SaveLeftUIChatHistory();
        }
        _isInit = true;
        return true;
    }
    // ------------------
    // 战斗频道
    // ------------------
    public void AddBattleChannale(bool del = true)
    {
        if (del)
        {
            RemoveBattleChannale();
        }
        var history = new ChatHistory(this);
        history.InitBattle();
        if (!histories.ContainsKey(history.m_TargetGuid))
        {
            histories.Add(history.m_TargetGuid, history);
            history.TopTalk = true;
            history.LoadHistory();
        }
        else
        {
            history = histories[history.m_TargetGuid];
        }
        if (SocialController.Instance() != null)
        {
            SocialController.Instance().CurChatHistory = history;
            SocialController.Instance().UpdateTalkOptionListGrid();
        }
    }
    public void RemoveBattleChannale()
    {
    }
    // ------------------
    // 公会频道
    // ------------------
    public bool AddGuildChannel()
    {
        var guild = GameManager.PlayerDataPool.GuildData;
        if (guild == null || guild.Valid == false)
        {
            return false;
        }
        if (histories.ContainsKey(guild.Guid))
        {
            return false;
        }
        var history = new ChatHistory(this);
        history.m_TargetGuid = guild.Guid;
        history.m_type = ProtobufPacket.CHANNELTYPE.CHANNEL_GUILD;
        history.TopTalk = true;
        histories.Add(guild.Guid, history);
        if (SocialController.Instance() != null)
        {
            SocialController.Instance().CurChatHistory = history;
            SocialController.Instance().UpdateTalkOptionListGrid();
        }
        return true;
    }
    /// <summary>
    /// When the cosplay feature is off in the game config, any existing cosplay channel is removed;
    /// otherwise the channel is added once, with top-talk taken from preferences.
    /// </summary>
    public void TryAddCosplyChannel()
    {
        if (!GlobeVar._GameConfig.m_bIsOpenCardCosply)
        {
            Remove((UInt64)ProtobufPacket.CHANNELTYPE.CHANNEL_COSPLY);
            return;
        }
        if (histories.ContainsKey((UInt64)ProtobufPacket.CHANNELTYPE.CHANNEL_COSPLY))
        {
            return;
        }
        var history = new ChatHistory(this);
        history.InitCosply();
        history.TopTalk = PlayerPreferenceData.CosplyTopTalk == 1;
        histories.Add(history.m_TargetGuid, history);
    }
    /// <summary>
    /// Returns null when there is no valid guild or its channel has not been added.
    /// </summary>
    public ChatHistory GetGuildChannel()
    {
        var guild = GameManager.PlayerDataPool.GuildData;
        if (guild == null || guild.Valid == false)
        {
            return null;
        }
        if (!histories.ContainsKey(guild.Guid))
        {
            return null;
        }
        return histories[guild.Guid];
    }
    // ------------------
    // 卡牌频道
    // ------------------
    public void AddCardChannale(bool del = true)
    {
        if (del)
        {
            RemoveCardChannale();
        }
        var history = new ChatHistory(this);
        history.InitCard();
        if (!histories.ContainsKey(history.m_TargetGuid))
        {
            histories.Add(history.m_TargetGuid, history);
            history.TopTalk = true;
        }
        else
        {
            history = histories[history.m_TargetGuid];
        }
        if (SocialController.Instance() != null)
        {
            SocialController.Instance().CurChatHistory = history;
            SocialController.Instance().UpdateTalkOptionListGrid();
        }
    }
    public void RemoveCardChannale()
    {
        Remove(Convert.ToUInt64(ProtobufPacket.CHANNELTYPE.CHANNEL_CARD));
    }
    /// <summary>
    /// Goes through Get. Because the world channel is not the battle channel, this returns the
    /// entry whenever one exists.
    /// </summary>
    public ChatHistory WorldChannel
    {
        get
        {
            return Get(Convert.ToUInt64(ProtobufPacket.CHANNELTYPE.CHANNEL_WORLD));
        }
    }

    #region LeftUIChatHistory的本地缓存
    /// <summary>
    /// Writes only the keys, topTalkIndex and the selection, not message bodies. The write is
    /// skipped before initialisation and when no user is logged in.
    /// </summary>
    public void SaveLeftUIChatHistory()
    {
        var file = GetFileName();
        if (!_isInit || string.IsNullOrEmpty(file))
        {
            return;
        }
        var data = JsonUtility.ToJson(new _LeftUIChatHistory(this));
        Utils.WriteStringToFile(file, data);
    }
    /// <summary>
    /// Replaces the in-memory store with the entries named in the file. A missing file, empty text
    /// or failed parse leaves histories empty; a parse exception is only logged. Each key is
    /// rebuilt through ChatHistory.LoadHistory, and invalid, duplicate, guild and self-keyed
    /// entries are discarded.
    /// </summary>
    public void LoadLeftUIChatHistory()
    {
        var file = GetFileName();
        if (_isInit || string.IsNullOrEmpty(file))
        {
            return;
        }
        _isInit = true;
        histories.Clear();
        String idtext = string.Empty;
        if (!Utils.ReadFileString(file, ref idtext))
        {
            return;
        }
        if (string.IsNullOrEmpty(idtext))
        {
            return;
        }
        _LeftUIChatHistory info = null;
        try
        {
            info = JsonUtility.FromJson<_LeftUIChatHistory>(idtext);
        }
        catch (System.Exception ex)
        {
            LogModule.DebugLog(ex.Message);
        }
        if (info == null)
        {
            return;
        }
        foreach (var l in info.list)
        {
            ChatHistory newinfo = new ChatHistory(this);
            newinfo.LoadHistory(l);
            if (newinfo.IsValid() && !histories.ContainsKey(newinfo.m_TargetGuid))
            {
                var history = newinfo;
                if (history.IsPersonal() || history.IsGroup())
                {
                    // Personal and group entries without a name, personal entries with level 0 or
                    // below, and any entry keyed by the user's own guid are skipped; with no user
                    // logged in, every personal and group entry is skipped.
                    if (string.IsNullOrEmpty(history.m_TargetName) || (history.IsPersonal() && history.m_level <= 0) || (LoginData.user == null || history.m_TargetGuid == LoginData.user.guid))
                    {
                        continue;
                    }
                }
                if (history.IsGuild())
                {
                    continue;
                }
                newinfo.chatHistories = this;    //2018/4/17 设置好histories，避免在ClearHistory中出错
                histories.Add(newinfo.m_TargetGuid, newinfo);
            }
        }
        // Guards the counter against growing without bound across sessions by restarting it at 0
        // past half the Int64 range.
        if (info.topTalkIndex > Int64.MaxValue / 2)
        {
            topTalkIndex = 0;
        }
        else
        {
            topTalkIndex = info.topTalkIndex;
        }
        historyChannelGuid = info.historyChannelGuid;
    }
    #endregion

    #region MessageFree的本地缓存

    public static string GetFileNameMessageFree()
    {
        if (LoginData.user == null) return string.Empty;
        return AssetManager.UserDataPath + UserFolder + "MessageFree" + LoginData.user.guid + ".txt";
    }
    //消息免打扰的本地缓存
    public HashSet<UInt64> MessageFrees = new HashSet<UInt64>();
    public bool IsMessageFree(UInt64 guid)
    {
        return MessageFrees.Contains(guid);
    }
    /// <summary>
    /// Toggles the guid in the muted set and then rewrites the whole set. The in-memory toggle
    /// happens even when no user is logged in and nothing is written.
    /// </summary>
    public void SaveMessageFree(UInt64 guid)
    {
        if (MessageFrees.Contains(guid))
        {
            MessageFrees.Remove(guid);
        }
        else
        {
            MessageFrees.Add(guid);
        }
        var filename = GetFileNameMessageFree();
        if (string.IsNullOrEmpty(filename))
        {
            return;
        }
        var data = JsonUtility.ToJson(new _LeftUIChatHistory(MessageFrees));
        Utils.WriteStringToFile(filename, data);
    }
    /// <summary>
    /// A readable file replaces the set with its stored list. If the file cannot be read or parses
    /// to null, world and system are added to the set, so they start muted.
    /// </summary>
    public void LoadMessageFree()
    {
        string idtext = string.Empty;
        UInt64 worldGuid = Convert.ToUInt64(ProtobufPacket.CHANNELTYPE.CHANNEL_WORLD);
        UInt64 systemGuid = Convert.ToUInt64(ProtobufPacket.CHANNELTYPE.CHANNEL_SYSTEM);
        UInt64 gmGuid = Convert.ToUInt64(ProtobufPacket.CHANNELTYPE.CHANNEL_SYSTEM);
        if (Utils.ReadFileString(GetFileNameMessageFree(), ref idtext))
        {
            _LeftUIChatHistory info = JsonUtility.FromJson<_LeftUIChatHistory>(idtext);
            if (info == null)
            {
                MessageFrees.Add(worldGuid);
                MessageFrees.Add(systemGuid);
                MessageFrees.Add(gmGuid);
                return;
            }
            MessageFrees = new HashSet<UInt64>(info.list);
        }
        else
        {
            //第一次进入游戏，世界和系统是屏蔽的，其他频道是关闭的
            MessageFrees.Add(worldGuid);
            MessageFrees.Add(systemGuid);
            MessageFrees.Add(gmGuid);
        }
    }
    #endregion

    #region AI小助手

    /// <summary>
    /// 加载最后几条私聊记录
    /// </summary>
    public List<ChatHistory> GetLastChatPersonal(int nCount)
    {
        // Returns null for a count of 0 or less. Personal chats are sorted newest m_lastTime first
        // and cut to nCount; for example, 5 personal chats with nCount 3 give the 3 most recent.
        if (nCount <= 0)
        {
            return null;
        }

        List<ChatHistory> listTemp = new List<ChatHistory>();
        using (var ie = histories.GetEnumerator())
        {
            while (ie.MoveNext())
            {
                if (ie.Current.Value.m_type == ProtobufPacket.CHANNELTYPE.CHANNEL_PERSONAL)
                {
                    listTemp.Add(ie.Current.Value);
                }
            }
        }
        listTemp.Sort((a, b) => { return (int)(b.m_lastTime - a.m_lastTime); });
        if (listTemp.Count > nCount)
        {
            return listTemp.GetRange(0, nCount);
        }
        else
        {
            return listTemp;
        }
    }

    /// <summary>
    /// 获取所有私聊信息列表,给AI小助手功能推荐用的
    /// </summary>
    public List<ChatItem> GetAllChatItemPersonal()
    {
        // Concatenates the message lists of all personal chats in dictionary order, with no
        // sorting or limit.
        List<ChatItem> msgsAll = new List<ChatItem>();
        foreach (var chatHistory in histories)
        {
            if (chatHistory.Value.m_type == ProtobufPacket.CHANNELTYPE.CHANNEL_PERSONAL)
            {
                msgsAll.AddRange(chatHistory.Value.history);
            }
        }

        return msgsAll;
    }

    #endregion
}

/// <summary>
/// JSON shape shared by both cache files; JsonUtility writes its public fields. Built from a
/// ChatHistories instance it carries the keys, counter and selection. Built from a guid set it
/// fills only list, leaving topTalkIndex at 0 and the selection at world.
/// </summary>
[Serializable]
class _LeftUIChatHistory
{
    public long topTalkIndex;
    public List<UInt64> list = new List<ulong>();
    public ulong historyChannelGuid = (UInt64)ProtobufPacket.CHANNELTYPE.CHANNEL_WORLD;
    public _LeftUIChatHistory(ChatHistories info)
    {
        if (info == null)
        {
            return;
        }
        foreach (var i in info.histories.Keys)
        {
            list.Add(i);
        }
        this.topTalkIndex = info.topTalkIndex;
        historyChannelGuid = info.HistoryChannelGuid;
    }
    public _LeftUIChatHistory(HashSet<UInt64> info)
    {
        foreach (var i in info)
        {
            list.Add(i);
        }
    }
}

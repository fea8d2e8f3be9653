using System.Collections.Generic;
using UnityEngine;
using ProtobufPacket;

/// <summary>
/// One list of the player's relations (friends, black list, recent contacts, strangers) by guid,
/// with SortedList, the same relations online first and newest first, for the screens. The recent
/// contacts are kept on disk for each user.
/// </summary>
public class RelationList
{
    private RelationListType m_Type;
    private Dictionary<ulong, Relation> m_RelationDataList = new Dictionary<ulong, Relation>();
    private List<Relation> m_SortedList = new List<Relation>();

    public RelationList(RelationListType type)
    {
        m_Type = type;
    }

    public Dictionary<ulong, Relation> RelationDataList { get { return m_RelationDataList; } }
    public List<Relation> SortedList { get { return m_SortedList; } }

    public bool IsExist(ulong guid)
    {
        return m_RelationDataList.ContainsKey(guid);
    }

    public Relation GetTargetFriendInfo(ulong guid)
    {
        Relation relation;
        return m_RelationDataList.TryGetValue(guid, out relation) ? relation : null;
    }

    public bool IsExistGuild(ulong guildGuid)
    {
        foreach (Relation relation in m_RelationDataList.Values)
        {
            if (relation.Guild == guildGuid)
                return true;
        }
        return false;
    }

    public int GetRelationNum()
    {
        return m_RelationDataList.Count;
    }

    public int GetOnLinePlayerCount()
    {
        int count = 0;
        foreach (Relation relation in m_RelationDataList.Values)
        {
            if (relation.State)
                count++;
        }
        return count;
    }

    // how many relations are of the relationship type (a Tab_FriendRelation id)
    public int GetRelationshipNum(int relationship)
    {
        int count = 0;
        foreach (Relation relation in m_RelationDataList.Values)
        {
            if (relation.relationship == relationship)
                count++;
        }
        return count;
    }

    public List<Relation> RelationListFilter_Online()
    {
        List<Relation> online = new List<Relation>();
        for (int i = 0; i < m_SortedList.Count; i++)
        {
            if (m_SortedList[i].State)
                online.Add(m_SortedList[i]);
        }
        return online;
    }

    public void AddRelation(Relation relation)
    {
        if (relation == null)
            return;
        m_RelationDataList[relation.Guid] = relation;
        OnChanged();
    }

    public void DelRelation(ulong guid)
    {
        if (m_RelationDataList.Remove(guid))
            OnChanged();
    }

    /// <summary>
    /// The whole friend list from the server; states pair with the infos by index. With bKeepOld
    /// false the list is emptied first.
    /// </summary>
    public void RebuildRelationList(GC_SYC_FULL_FRIEND_LIST packet, bool bKeepOld)
    {
        if (!bKeepOld)
            m_RelationDataList.Clear();
        for (int i = 0; i < packet.infos.Count; i++)
        {
            if (packet.infos[i] == null)
                continue;
            Relation relation = new Relation();
            relation.Init(packet.infos[i]);
            if (i < packet.State.Count)
                relation.State = packet.State[i];
            m_RelationDataList[relation.Guid] = relation;
        }
        OnChanged();
    }

    public void RebuildRelationList(GC_SYC_FULL_BLACK_LIST packet)
    {
        m_RelationDataList.Clear();
        for (int i = 0; i < packet.infos.Count; i++)
        {
            if (packet.infos[i] == null)
                continue;
            Relation relation = new Relation();
            relation.Init(packet.infos[i]);
            m_RelationDataList[relation.Guid] = relation;
        }
        OnChanged();
    }

    // only a relation already in the list is updated, in place: the windows that hold it show the new info
    public void UpdateRelationUserInfo(GC_SYC_FRIEND_INFO packet)
    {
        if (packet.info == null || !IsExist(packet.info.guid))
            return;
        Relation relation = m_RelationDataList[packet.info.guid];
        relation.Init(packet.info);
        relation.State = packet.State;
        OnChanged();
    }

    public void UpdateRelationUserInfo(Relation relation)
    {
        if (relation == null || !IsExist(relation.Guid))
            return;
        m_RelationDataList[relation.Guid] = relation;
        OnChanged();
    }

    // guids and states pair by index; the shorter list sets the count
    public void UpdateRelationState(GC_SYC_FRIEND_STATE packet)
    {
        bool bChanged = false;
        for (int i = 0; i < packet.guid.Count && i < packet.State.Count; i++)
        {
            bChanged |= SetState(packet.guid[i], packet.State[i]);
        }
        if (bChanged)
            OnChanged();
    }

    /// <summary>
    /// True when the relation is in the list and its state changed.
    /// </summary>
    public bool UpdateRelationState(ulong guid, bool state)
    {
        if (!SetState(guid, state))
            return false;
        OnChanged();
        return true;
    }

    public void TryLoadRecentlyPeople()
    {
        string fileName = GetRecentlyPeopleFileName();
        string json = string.Empty;
        if (m_Type != RelationListType.TYPE_RECENT_PEOPLE || string.IsNullOrEmpty(fileName) || !Games.Utils.ReadFileString(fileName, ref json))
            return;
        _RecentlyPeoples saved = new _RecentlyPeoples(new List<Relation>());
        JsonUtility.FromJsonOverwrite(json, saved);
        m_RelationDataList.Clear();
        for (int i = 0; i < saved.list.Count; i++)
        {
            if (saved.list[i] != null)
                m_RelationDataList[saved.list[i].Guid] = saved.list[i];
        }
        Sort();
    }

    private bool SetState(ulong guid, bool state)
    {
        Relation relation;
        if (!m_RelationDataList.TryGetValue(guid, out relation) || relation.State == state)
            return false;
        relation.State = state;
        return true;
    }

    private void OnChanged()
    {
        Sort();
        if (m_Type == RelationListType.TYPE_RECENT_PEOPLE)
        {
            string fileName = GetRecentlyPeopleFileName();
            if (!string.IsNullOrEmpty(fileName))
                Games.Utils.WriteStringToFile(fileName, JsonUtility.ToJson(new _RecentlyPeoples(m_SortedList)));
        }
    }

    private void Sort()
    {
        m_SortedList.Clear();
        m_SortedList.AddRange(m_RelationDataList.Values);
        m_SortedList.Sort(delegate (Relation lhs, Relation rhs)
        {
            if (lhs.State != rhs.State)
                return lhs.State ? -1 : 1;
            return rhs.AddTime.CompareTo(lhs.AddTime);
        });
    }

    // one file for each logged-in user, as the chat histories; none without a user
    private static string GetRecentlyPeopleFileName()
    {
        if (LoginData.user == null)
            return string.Empty;
        return AssetManager.UserDataPath + ChatHistories.UserFolder + "RecentlyPeople" + LoginData.user.guid + ".txt";
    }
}

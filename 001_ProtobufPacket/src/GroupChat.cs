/*
 * Holds one group chat's identity and its member list as Relation objects. Server member records
 * are merged by guid, so repeated joins refresh members instead of duplicating them.
 */
using System;
using System.Collections.Generic;
using ProtobufPacket;

public class GroupChat
{
    public ulong guid;
    public long createTime;
    public ulong icon;
    public string name;
    public bool disturb = true;
    public List<Relation> members = new List<Relation>();
    /// <summary>
    /// Linear scan of members by guid.
    /// </summary>
    public bool IsIn(ulong guid)
    {
        foreach (var item in members)
        {
            if (item.Guid == guid)
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// For each non-null incoming member, a matching guid gets its icon, level, name and head frame
    /// refreshed, keeping its original AddTime. An unmatched guid is appended as a new Relation. A
    /// null list is ignored.
    /// </summary>
    public void AddMember(List<_GROUP_CHAT_MEMBER> Members)
    {
        if (Members == null)
        {
            return;
        }
        for (int i = 0, imax = Members.Count; i < imax; i++)
        {
            var player = Members[i];
            if (player != null)
            {
                bool isFine = false;
                foreach (var member in members)
                {
                    if (member.Guid == player.MemberGuid)
                    {
                        member.Icon = player.MemberIcon;
                        member.Level = player.MemberLevel;
                        member.Name = player.MemberName;
                        member.HeadFrame = player.MemberHeadFrame;
                        isFine = true;
                        // This continue only moves to the next existing member, so the scan goes
                        // on after a match.
                        continue;
                    }
                }
                if (!isFine)
                {
                    Relation relation = new Relation();
                    relation.Level = player.MemberLevel;
                    relation.Guid = player.MemberGuid;
                    relation.Name = player.MemberName;
                    relation.Icon = player.MemberIcon;
                    relation.AddTime = player.AddTime;
                    relation.HeadFrame = player.MemberHeadFrame;
                    members.Add(relation);
                }
            }
        }
    }
    /// <summary>
    /// Builds a group from a server record, including its members; returns null for a null record.
    /// </summary>
    public static GroupChat NewGroupChat(_GROUP_CHAT _group)
    {
        if (_group == null)
        {
            return null;
        }
        GroupChat group = new GroupChat();
        group.guid = _group.GroupGuid;
        group.createTime = _group.CreateTime;
        group.icon = _group.GroupIcon;
        group.name = _group.GroupName;
        group.AddMember(_group.Members);
        return group;
    }
}

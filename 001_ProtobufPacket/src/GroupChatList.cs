/*
 * Registry of group chats keyed by group guid. A join packet either creates the group or updates
 * the existing one in place, and lookups return null for unknown guids.
 */
using UnityEngine;
using Games.GlobeDefine;
using System.Collections.Generic;
using Games;

public class GroupChatList
{
    public Dictionary<ulong, GroupChat> groupChatList = new Dictionary<ulong, GroupChat>();
    /// <summary>
    /// Keeps the first group registered under a guid; a later one with the same guid is rejected
    /// with false and not stored.
    /// </summary>
    public bool Add(GroupChat gc)
    {
        if (groupChatList.ContainsKey(gc.guid))
        {
            return false;
        }
        groupChatList.Add(gc.guid, gc);
        return true;
    }
    /// <summary>
    /// Creates and registers the group on first sight. Icon and name are overwritten only when the
    /// packet marks them present, so a partial update keeps earlier values. Returns null when the
    /// packet carries no group.
    /// </summary>
    public GroupChat Add(ProtobufPacket.GC_GROUP_JOIN packet)
    {
        if (packet.Group == null)
        {
            return null;
        }
        GroupChat group = Get(packet.Group.GroupGuid);
        if (group == null)
        {
            group = new GroupChat();
            group.guid = packet.Group.GroupGuid;
            Add(group);
        }
        if (packet.Group.has_GroupIcon)
        {
            group.icon = packet.Group.GroupIcon;
        }
        if (packet.Group.has_GroupName)
        {
            group.name = packet.Group.GroupName;
        }
        group.AddMember(packet.Group.Members);
        return group;
    }
    public bool IsIn(ulong guid)
    {
        return groupChatList.ContainsKey(guid);
    }
    public GroupChat Get(ulong guid)
    {
        if (IsIn(guid))
        {
            return groupChatList[guid];
        }
        return null;
    }
    /// <summary>
    /// Removing an unknown guid does nothing.
    /// </summary>
    public void Remove(ulong guid)
    {
        if (IsIn(guid))
        {
            groupChatList.Remove(guid);
        }
    }
}

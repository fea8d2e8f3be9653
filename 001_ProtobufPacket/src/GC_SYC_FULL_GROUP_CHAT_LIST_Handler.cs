/*
 * Builds a GroupChat with member Relations for each group in a full snapshot and appends it to the
 * player's group chats. It then replays each group's stored chats through the single-chat handler.
 */
using System;
using ProtobufPacket;

public class GC_SYC_FULL_GROUP_CHAT_LIST_Handler
{
	public static void ReceivePacket(GC_SYC_FULL_GROUP_CHAT_LIST packet)
	{
		if (GameManager.PlayerDataPool == null)
		{
			return;
		}
		if (GameManager.PlayerDataPool.GroupChats == null)
		{
			return;
		}
		// The social root UI is closed before any group is added.
		UIManager.CloseUI(UIInfo.SocialIntercourseRoot, false);
		for (int i = 0; i < packet.Groups.Count; i++)
		{
			_GROUP_CHAT groupData = packet.Groups[i];
			GroupChat groupChat = new GroupChat();
			groupChat.createTime = groupData.CreateTime;
			groupChat.icon = groupData.GroupIcon;
			groupChat.name = groupData.GroupName;
			groupChat.guid = groupData.GroupGuid;
			for (int j = 0; j < groupData.Members.Count; j++)
			{
				_GROUP_CHAT_MEMBER memberData = groupData.Members[j];
				Relation relation = new Relation();
				relation.Guid = memberData.MemberGuid;
				relation.Name = memberData.MemberName;
				relation.AddTime = memberData.AddTime;
				relation.Guid = memberData.MemberGuid;
				relation.Icon = memberData.MemberIcon;
				relation.m_nLevel = memberData.MemberLevel;
				groupChat.members.Add(relation);
			}
			// Groups are appended, not replaced, and each one is already in GroupChats before its
			// chats are passed on below.
			GameManager.PlayerDataPool.GroupChats.Add(groupChat);
			foreach (_GROUP_CHAT_CHAT chat in groupData.chats)
			{
				GC_GROUP_CHAT_CHAT_Handler.ReceivePacket(new GC_GROUP_CHAT_CHAT
				{
					chat = chat
				});
			}
		}
	}
}

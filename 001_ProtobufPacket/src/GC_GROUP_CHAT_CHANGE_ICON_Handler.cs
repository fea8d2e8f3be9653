/*
 * Applies a successful group chat icon change to the stored group, then refreshes the chat and
 * friends views. Failures, a missing data pool and unknown group GUIDs are ignored silently. The
 * centered notice appears only when the social controller exists.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_GROUP_CHAT_CHANGE_ICON_Handler
{
	public static void ReceivePacket(GC_GROUP_CHAT_CHANGE_ICON packet)
	{
		if(packet.result == ProtobufPacket.RESULT.SUCCESS && GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.GroupChats != null)
        {
			GroupChat _group = GameManager.PlayerDataPool.GroupChats.Get(packet.groupguid);
			if(_group == null)
				return;
			_group.icon = packet.icon;
			if(null != SocialController.Instance())
            {
                SocialController.Instance().HandleUpdateInfo(_group.guid);
				SocialController.Instance().NoRefreshNoActive_UpdateTalkOptionListGrid();
				Games.Utils.CenterNotice(StrDictionary.GetDicByID(5795));
			} 
			if(null != SocialIntercourseFriendsNode.Ins)
            {
				SocialIntercourseFriendsNode.Ins.UpdateGroup();
			}
		}
	}
}

/*
 * Applies a group chat rename to the stored group and refreshes the chat and friends views that
 * show it. A failed result is shown as a tip and stops processing, and an unknown group GUID is
 * ignored.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_GROUP_CHAT_CHANGE_NAME_Handler
{
	public static void ReceivePacket(GC_GROUP_CHAT_CHANGE_NAME packet)
	{
		if(packet.result != ProtobufPacket.RESULT.SUCCESS)
        {
			MessageBoxController.OpenResultTip(packet.result);
			return;
		}
		if(GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.GroupChats != null)
        {
			GroupChat _group = GameManager.PlayerDataPool.GroupChats.Get(packet.groupguid);
			if(_group == null)
				return;
			_group.name = packet.name;
			if(null != SocialController.Instance())
            {
                SocialController.Instance().HandleUpdateInfo(_group.guid);
				SocialController.Instance().UpdateName();
				SocialController.Instance().NoRefreshNoActive_UpdateTalkOptionListGrid();
			}
			if(null != SocialIntercourseFriendsNode.Ins)
            {
				SocialIntercourseFriendsNode.Ins.UpdateGroup();
			}
		}
	}
}

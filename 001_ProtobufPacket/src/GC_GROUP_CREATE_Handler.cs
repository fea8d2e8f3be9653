/*
 * Handles the reply to creating a group chat. It clears the join handler's CreateFlag first, so
 * the flag is reset even on failure. On success it builds the group, adds it with a new chat
 * history, makes that history current in the social controller and refreshes the group lists.
 */
using ProtobufPacket;

public class GC_GROUP_CREATE_Handler
{
	public static void ReceivePacket(GC_GROUP_CREATE packet)
	{
        GC_GROUP_JOIN_Handler.CreateFlag = false;

		if(packet.result != RESULT.SUCCESS)
        {
			MessageBoxController.OpenResultTip(packet.result);
			return;
		}

		if(GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.GroupChats != null)
        {
			GroupChat _newgroup = GroupChat.NewGroupChat(packet.Group);
			if(_newgroup == null)
				return;
			GameManager.PlayerDataPool.GroupChats.Add(_newgroup);
			ChatHistory _history = GameManager.PlayerDataPool.Histories.InitHistory(_newgroup);
			if(null != SocialController.Instance())
            {
				SocialController.Instance().CurChatHistory = _history;
				SocialController.Instance().LeftTalkItems.Add(_history,true);
				SocialController.Instance().CurChatHistory = _history;
				SocialController.Instance().NoRefreshNoActive_UpdateTalkOptionListGrid();
			}
			if(null != SocialIntercourseFriendsNode.Ins)
            {
				SocialIntercourseFriendsNode.Ins.UpdateGroup();
			}
			
			if (null != TeamSaveGroupWndLogic.Ins)
			{
				TeamSaveGroupWndLogic.Ins.InitGroup();
			}
		}
	}
}

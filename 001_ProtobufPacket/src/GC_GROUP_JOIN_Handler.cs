/*
 * Handles the reply to joining a group chat. Failures are shown as a tip. Success adds the group
 * with a fresh chat history and refreshes the team save, social, friends and invite views.
 */
using ProtobufPacket;

public class GC_GROUP_JOIN_Handler
{
    /// <summary>
    /// A static flag shared with the create handler, which clears it; when set during a successful
    /// join, the joined group is opened in the social controller and the flag is cleared.
    /// </summary>
    public static bool CreateFlag = false;

	public static void ReceivePacket(GC_GROUP_JOIN packet)
	{
		if(packet.result != ProtobufPacket.RESULT.SUCCESS)
        {
            if (packet.result == ProtobufPacket.RESULT.GROUP_CHAT_PERSONAL_NUM_LIMIT)
            {
                // The personal group limit error passes the GROUP_ELSE type as an extra argument
                // to the tip.
                MessageBoxController.OpenResultTip(packet.result, null, (int)ProtobufPacket.GROUP_CHAT_TYPE.GROUP_ELSE);
            }
            else
            {
                MessageBoxController.OpenResultTip(packet.result);
            }

			return;
		}
		if(GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.GroupChats != null)
        {
			GroupChat _group = GameManager.PlayerDataPool.GroupChats.Add(packet);
			ChatHistory _history = GameManager.PlayerDataPool.Histories.InitHistory(_group);

            if (null != TeamSaveGroupWndLogic.Ins)
			{
				TeamSaveGroupWndLogic.Ins.InitGroup();
			}

			if(null != SocialController.Instance())
            {
                SocialController.Instance().LeftTalkItems.Add(_history, false, true, false, false);
				SocialController.Instance().HandleUpdateInfo(_group.guid);
                if (CreateFlag) {
                    SocialController.Instance().OnGroupItemClick(_group);
                    CreateFlag = false;
                }
			}
			if(null != SocialIntercourseFriendsNode.Ins)
            {
				SocialIntercourseFriendsNode.Ins.UpdateGroup();
			}

			if (InviteRootController.Ins != null)
			{
				InviteRootController.Ins.InitShowList();
			}
		}
	}
}

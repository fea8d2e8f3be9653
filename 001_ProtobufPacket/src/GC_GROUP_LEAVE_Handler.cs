/*
 * Handles a group leave notice, with separate paths for another member and for the local user,
 * told apart by comparing the member GUID with the logged-in user's GUID. For another member, it
 * removes that member from the group's member list and refreshes the views. For the local user, it
 * removes the group and its history and updates the social views. Failures are shown as a tip, and
 * nothing happens while no user is logged in.
 */
using System.Collections.Generic;
using ProtobufPacket;

public class GC_GROUP_LEAVE_Handler
{
	public static void ReceivePacket(GC_GROUP_LEAVE packet)
	{
		if(packet.result != ProtobufPacket.RESULT.SUCCESS)
        {
			MessageBoxController.OpenResultTip(packet.result);
			return;
		}
        // 判断数据是否为空
		if(LoginData.user == null)
        {
			return;
		}
        //其他成员离开群聊
		if(LoginData.user.guid != packet.memberGuid)
        {
			if(GameManager.PlayerDataPool.GroupChats != null)
            {
				GroupChat _group = GameManager.PlayerDataPool.GroupChats.Get(packet.GroupGuid);
				if(_group != null && _group.members != null)
                {
					// The break right after Remove ends the foreach before it advances past the
					// changed collection; only the first matching member is removed.
					foreach(Relation _info in _group.members)
                    {
						if(_info != null && _info.m_Guid == packet.memberGuid)
                        {
							_group.members.Remove(_info);
							if(SocialController.Instance() != null)
                            {
                                SocialController.Instance().HandleUpdateInfo(packet.GroupGuid);

                               
                                if (SocialTopInviteListRoot.Ins != null)
                                {
                                    if (SocialTopInviteListRoot.Ins.topInviteListRoot != null)
                                    {
                                        // When the top invite list is active, it is hidden and the
                                        // group chat invite click is replayed.
                                        if (SocialTopInviteListRoot.Ins.topInviteListRoot.activeInHierarchy)
                                        {
                                            SocialTopInviteListRoot.SetTopInviteList(false);
                                            SocialTopInviteListRoot.Ins.OnClickInvaiteGroupChat();
                                        }
                                    }
                                }
                            }
							break;
						}
					}
				}
			}
		}
        //自己退出群聊
        else
        {
			if(GameManager.PlayerDataPool.GroupChats != null)
				GameManager.PlayerDataPool.GroupChats.Remove(packet.GroupGuid);
			if(GameManager.PlayerDataPool.Histories != null)
				GameManager.PlayerDataPool.Histories.Remove(packet.GroupGuid);
			if(SocialController.Instance() != null)
            {
				SocialController.Instance().HandleRemove(packet.GroupGuid);
				SocialController.Instance().UpdateCurrTalkOption();
				SocialController.Instance().NoRefreshNoActive_UpdateTalkOptionListGrid();
			}
			if(null != SocialIntercourseFriendsNode.Ins)
            {
				SocialIntercourseFriendsNode.Ins.UpdateGroup();
			}
		}
	}
}

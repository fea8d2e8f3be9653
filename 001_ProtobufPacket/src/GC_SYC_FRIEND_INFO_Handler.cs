/*
 * Pushes one friend-info sync packet into each of the friend, recent-contact and black lists that
 * exist, then refreshes the open social views so they redraw from the updated lists.
 */
using ProtobufPacket;

public class GC_SYC_FRIEND_INFO_Handler
{
	public static void ReceivePacket(GC_SYC_FRIEND_INFO packet)
	{
		if (GameManager.PlayerDataPool == null)
		{
			return;
		}
		if (GameManager.PlayerDataPool.Friends != null)
		{
			GameManager.PlayerDataPool.Friends.UpdateRelationUserInfo(packet);
		}
		if (GameManager.PlayerDataPool.RecentlyPeople != null)
		{
			GameManager.PlayerDataPool.RecentlyPeople.UpdateRelationUserInfo(packet);
		}
		if (GameManager.PlayerDataPool.BlackList != null)
		{
			GameManager.PlayerDataPool.BlackList.UpdateRelationUserInfo(packet);
		}
		// Views refresh only after all three lists are updated; each null check skips a view that
		// is not open.
		if (null != SocialIntercourseFriendsNode.Ins)
		{
			SocialIntercourseFriendsNode.Ins.UpdateAll(SocialIntercourseFriendsNode.UPDATE_FROM.UF_SYC);
		}
		if (SocialController.Instance() != null)
		{
			SocialController.Instance().RefreshFriendSupperzzleBtns();
		}
		if (SproutingNewRoot.Ins != null)
		{
			SproutingNewRoot.Ins.Refresh();
		}
		if (SocialFriendFavoriteRoot.Ins != null)
		{
			SocialFriendFavoriteRoot.Ins.Refresh();
		}
		if (FriendFavoriteRoot.Ins != null)
		{
			FriendFavoriteRoot.Ins.RefreshAll(false);
		}
	}
}

/*
 * Applies a server update of the player's supperzzle counters, limits, open flag and relationship
 * cooldown to the shared player data, then refreshes whichever friend-favorite and social views
 * are open. Each optional field is copied only when its has_ flag is set, so absent fields keep
 * their previous values.
 */
using Games;
using ProtobufPacket;

public class GC_SUPPERZZLE_Handler
{
	public static void ReceivePacket(GC_SUPPERZZLE pk)
	{
		if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.Friends == null || pk == null)
		{
			return;
		}
		if (pk.has_supperzzleAwardLimit)
		{
			GameManager.PlayerDataPool.SupperzzleAwardLimit = pk.supperzzleAwardLimit;
		}
		if (pk.has_supperzzleAwardTimes)
		{
			GameManager.PlayerDataPool.SupperzzleAwardTimes = pk.supperzzleAwardTimes;
		}
		if (pk.has_supperzzleNum)
		{
			GameManager.PlayerDataPool.SupperzzleNum = pk.supperzzleNum;
		}
		if (pk.has_supperzzleLimit)
		{
			GameManager.PlayerDataPool.SupperzzleLimit = pk.supperzzleLimit;
		}
		if (pk.has_supperzzleOpen)
		{
			GameManager.PlayerDataPool.SupperzzleOpen = pk.supperzzleOpen;
		}
		if (pk.has_reqChangeRelationshipCD)
		{
			GameManager.PlayerDataPool.reqChangeRelationshipCD = pk.reqChangeRelationshipCD;
		}
		// For type 2 the card list is replaced outright, and an open favorite window is closed
		// with a centered notice when FriendFavoriteRoot.FriendFavorite is false.
		if (pk.type == 2)
		{
			GameManager.PlayerDataPool.SupperzzleCards = pk.cardIds;
			if (FriendFavoriteRoot.Ins != null && !FriendFavoriteRoot.FriendFavorite)
			{
				FriendFavoriteRoot.Ins.OnClose();
				Utils.CenterNotice("#{11288}", false);
			}
		}
		// Views refresh after all data writes, so they read the new values.
		if (FriendFavoriteRoot.Ins != null)
		{
			FriendFavoriteRoot.Ins.RefreshAll(true);
		}
		if (SocialIntercourseFriendsNode.Ins != null)
		{
			SocialIntercourseFriendsNode.Ins.UpdateSupperzzle();
		}
		if (SocialController.Instance() != null)
		{
			SocialController.Instance().RefreshFriendSupperzzleBtns();
		}
	}
}

/// <summary>
/// Removes the guid from the black list, then refreshes the black list view of an open social
/// friends node.
/// </summary>
public class GC_DELBLACKLIST_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_DELBLACKLIST packet)
	{
		if (GameManager.PlayerDataPool.BlackList != null)
		{
			GameManager.PlayerDataPool.BlackList.DelRelation(packet.guid);
		}

		//社交联系人页面刷新
		if (null != SocialIntercourseFriendsNode.Ins)
            SocialIntercourseFriendsNode.Ins.UpdateBlackList();
	}
}

/*
 * Records guild shop purchase info in guild data, then asks the shop controller, if one exists, to
 * update. This way the shop redraws from the already-stored data.
 */
using ProtobufPacket;
using UnityEngine;

public class GC_GUILD_SHOP_BUY_INFO_Handler
{
	public static void ReceivePacket(GC_GUILD_SHOP_BUY_INFO packet)
	{
		if (GameManager.PlayerDataPool != null)
		{
			GameManager.PlayerDataPool.GuildData.ReceivePacket(packet);
			if (null != ShopController.Instance)
			{
				ShopController.Instance.UpdateShop();
			}
		}
	}
}

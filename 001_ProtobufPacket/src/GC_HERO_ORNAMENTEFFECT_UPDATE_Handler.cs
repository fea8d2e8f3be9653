/*
 * Passes the ornament effect update to player hero data when both the pool and the hero data
 * exist.
 */
using ProtobufPacket;
using UnityEngine;

public class GC_HERO_ORNAMENTEFFECT_UPDATE_Handler
{
	public static void ReceivePacket(GC_HERO_ORNAMENTEFFECT_UPDATE packet)
	{
		if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.PlayerHeroData != null)
		{
			GameManager.PlayerDataPool.PlayerHeroData.HandlePacket(packet);
		}
	}
}

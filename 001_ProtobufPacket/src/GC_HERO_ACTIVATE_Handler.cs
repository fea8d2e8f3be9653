/*
 * Passes the hero activate packet to player hero data when that data exists.
 */
using ProtobufPacket;
using UnityEngine;

public class GC_HERO_ACTIVATE_Handler
{
	public static void ReceivePacket(GC_HERO_ACTIVATE packet)
	{
		if (GameManager.PlayerDataPool.PlayerHeroData != null)
		{
			GameManager.PlayerDataPool.PlayerHeroData.HandlePacket(packet);
		}
	}
}

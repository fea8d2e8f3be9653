/*
 * Applies hang piece info to the bag when the pool and the bag both exist.
 */
using ProtobufPacket;
using UnityEngine;

public class GC_HANGPIECE_INFO_Handler
{
	public static void ReceivePacket(GC_HANGPIECE_INFO packet)
	{
		if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.HangPieceBag != null)
		{
			GameManager.PlayerDataPool.HangPieceBag.HandlePacket(packet);
		}
	}
}

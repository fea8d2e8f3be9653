/*
 * Forwards the first-charge reward sync packet to the player's pay award system, dropping it when
 * that system is null.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_FIRST_CHARGE_REWARD_SYNC_Handler
{
	public static void ReceivePacket(GC_FIRST_CHARGE_REWARD_SYNC packet)
    {
        if (GameManager.PlayerDataPool.PayAwardSys != null)
        {
            GameManager.PlayerDataPool.PayAwardSys.HandleMsg(packet);
        }
	}
}

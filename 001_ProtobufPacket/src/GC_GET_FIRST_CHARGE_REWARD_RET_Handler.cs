/*
 * Passes the first-charge reward reply to the pay award system's handler, skipping it when that
 * system is null.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_GET_FIRST_CHARGE_REWARD_RET_Handler
{
	public static void ReceivePacket(GC_GET_FIRST_CHARGE_REWARD_RET packet)
    {
        if (GameManager.PlayerDataPool.PayAwardSys != null)
        {
            GameManager.PlayerDataPool.PayAwardSys.HandleMsg(packet);
        }
	}
}

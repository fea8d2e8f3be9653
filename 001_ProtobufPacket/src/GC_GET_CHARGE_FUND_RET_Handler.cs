/*
 * Passes the charge fund reply to the player's fund object, ignoring it when that object is null.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_GET_CHARGE_FUND_RET_Handler
{
	public static void ReceivePacket(GC_GET_CHARGE_FUND_RET packet)
    {
        if (GameManager.PlayerDataPool.Fund != null)
        {
            GameManager.PlayerDataPool.Fund.HandleMsg(packet);
        }
    }
}

/*
 * Stores the credit score and shows the credit popup with the packet's limit type, required score
 * and required level.
 */
using UnityEngine;
using Games.GlobeDefine;

public class GC_CREDIT_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_CREDIT packet)
	{
		if (packet != null)
		{
			GameManager.PlayerDataPool.SetCreditScore(packet.score);

			LogModule.DebugLogFormat("Recv Credit score: {0}, limitType: {1}, reqScore: {2}", packet.score, packet.limitType, packet.reqScore);
            UICreditPop.Show(packet.limitType, packet.reqScore, packet.reqLevel);
		}
	}
}

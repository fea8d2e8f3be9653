/*
 * Delivers battle room info to the current battle controller, or stores it in
 * GameManager.battleRoomInfoCached when no battle controller exists.
 */
using ProtobufPacket;

public class GC_SYNC_BATTLE_ROOM_INFO_Handler
{
	public static void ReceivePacket(GC_SYNC_BATTLE_ROOM_INFO packet)
	{
		BattleController curBattleController = BattleController.CurBattleController;
		if (curBattleController == null)
		{
			GameManager.battleRoomInfoCached = packet;
		}
		else
		{
			curBattleController.HandleBattleMemberPacket(packet);
		}
	}
}

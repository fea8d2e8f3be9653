/*
 * Refreshes the prepare or input timer on the matching battle UI, dividing the packet value by
 * 1000f, so 15000 becomes 15.0. Other timer types are ignored.
 */
using ProtobufPacket;

public class GC_SYNC_BATTLE_ROOM_TIMER_Handler
{
	public static void ReceivePacket(GC_SYNC_BATTLE_ROOM_TIMER packet)
	{
		if (packet.type == GC_SYNC_BATTLE_ROOM_TIMER.BATTLE_ROOM_TIMER_TYPE.Prepare)
		{
			if (UIBattlePrepare.Ins != null)
			{
				UIBattlePrepare.Ins.RefreshTimerAll(packet.second / 1000f);
			}
		}
		else if (packet.type == GC_SYNC_BATTLE_ROOM_TIMER.BATTLE_ROOM_TIMER_TYPE.Input && UIBattle.Ins != null)
		{
			UIBattle.Ins.RefreshInputTimer(packet.second / 1000f);
		}
	}
}

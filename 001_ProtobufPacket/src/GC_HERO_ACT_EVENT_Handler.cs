/*
 * Replays a hero act on the current battle, casting the packet's side to BattleSide and passing
 * its index. It skips when no battle runs or when the battle is a LuaClientBattleCtrl.
 */
using ProtobufPacket;
using UnityEngine;

public class GC_HERO_ACT_EVENT_Handler
{
	public static void ReceivePacket(GC_HERO_ACT_EVENT packet)
	{
		if (BattleController.CurBattleController == null)
		{
			return;
		}
		if (BattleController.CurBattleController is LuaClientBattleCtrl)
		{
			return;
		}
		BattleController.CurBattleController.ClientDoHeroAct((BattleSide)packet.side, packet.index);
	}
}

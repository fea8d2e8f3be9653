/*
 * Ends the current battle from the server's result. It casts the packet's WinSide to a BattleSide
 * and passes it to PlayFinish together with the result of BattleNormalOver. The score notice is
 * shown even when no battle controller exists.
 */
using Games;
using ProtobufPacket;
using UnityEngine;

public class GC_GVG_BATTLE_FINISH_Handler
{
	public static void ReceivePacket(GC_GVG_BATTLE_FINISH packet)
	{
		BattleSide battleSide = (BattleSide)packet.WinSide;
		BattleController curBattleController = BattleController.CurBattleController;
		if (curBattleController != null)
		{
			curBattleController.IsTie = packet.tie;
			// IsTie is already set before this point. A tie is then passed on as bs_Blue, whatever
			// WinSide held.
			if (packet.tie)
			{
				battleSide = BattleSide.bs_Blue;
			}
			curBattleController.PlayFinish(battleSide, curBattleController.BattleNormalOver(battleSide));
		}
		// A notice appears only for a positive score. For example, score 0 shows nothing and score
		// 5 shows string 11148 filled with "5".
		if (packet.score > 0)
		{
			Utils.CenterNotice(StrDictionary.GetDicByID(11148, packet.score.ToString()), false);
		}
	}
}

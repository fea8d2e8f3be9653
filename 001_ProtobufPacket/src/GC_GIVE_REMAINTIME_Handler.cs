/*
 * Pushes the server's remaining time, cast to int, to the adventure controller, team controller
 * and adventure battle end screen, each only if it exists; a packet without the time is ignored.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_GIVE_REMAINTIME_Handler
{
	public static void ReceivePacket(GC_GIVE_REMAINTIME packet)
	{
        if (!packet.has_RemainTime)
        {
            return;
        }

        if (AdventureController._instance != null)
        {
            AdventureController._instance.UpdateTime((int)packet.RemainTime);
        }

        if (TeamController.Instance() != null)
        {
            TeamController.Instance().UpdateCountZero((int)packet.RemainTime);
        }

        if (UIBattleEndAdventure._instance != null)
        {
            UIBattleEndAdventure._instance.UpdateCountZero((int)packet.RemainTime);
        }
	}
}

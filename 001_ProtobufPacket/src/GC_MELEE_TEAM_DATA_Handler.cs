/*
 * Forwards melee team data unchanged to Melee.ReceiveTeamData.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_MELEE_TEAM_DATA_Handler
{
    public static void ReceivePacket(GC_MELEE_TEAM_DATA packet)
    {
		Melee.ReceiveTeamData( packet );
    }
}

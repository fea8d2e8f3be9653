/*
 * Forwards the melee suit hero selection to Melee.ReceiveHeroData.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_MELEE_SUIT_SELECT_HERO_Handler
{
	public static void ReceivePacket( GC_MELEE_SUIT_SELECT_HERO packet )
	{
		Melee.ReceiveHeroData( packet );
	}
}

/*
 * Ignores the packet's contents and only asks the live GVGController instance to reset its member
 * choice list.
 */
using ProtobufPacket;
using UnityEngine;

public class GC_GUILD_BATTLE_PLAYERLIST_Handler
{
	public static void ReceivePacket(GC_GUILD_BATTLE_PLAYERLIST packet)
	{
		if (GVGController._Ins != null)
		{
			GVGController._Ins.ReSetChooseMemberList();
		}
	}
}

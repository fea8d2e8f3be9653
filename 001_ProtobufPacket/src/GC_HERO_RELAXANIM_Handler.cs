/*
 * Plays a relax animation on the player named by the packet's guid. It returns quietly on a null
 * packet, a guid of ulong.MaxValue, a missing main player, or a guid that matches no known player.
 */
using Games.LogicObj;
using ProtobufPacket;
using UnityEngine;

public class GC_HERO_RELAXANIM_Handler
{
	public static void ReceivePacket(GC_HERO_RELAXANIM packet)
	{
		if (packet == null)
		{
			return;
		}
		if (packet.PlayerGuid == ulong.MaxValue)
		{
			return;
		}
		if (ObjManager.MainPlayer == null)
		{
			return;
		}
		Obj_Player obj_Player = null;
		// The main player is matched by GUID directly. Any other guid is looked up among other
		// players.
		if (packet.PlayerGuid == ObjManager.MainPlayer.GUID)
		{
			obj_Player = ObjManager.MainPlayer;
		}
		else
		{
			obj_Player = ObjManager.FindOtherPlayerByGuid(packet.PlayerGuid);
		}
		if (obj_Player == null)
		{
			return;
		}
		obj_Player.HeroPlayRelaxAnim(packet.RelaxAnimId, true);
	}
}

/*
 * Removes the call card of the player named in the packet: the main player on a guid match,
 * otherwise a matching other player. Unlike card creation, this runs in every scene.
 */
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using UnityEngine;

public class GC_DELETE_CALLCARD_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_DELETE_CALLCARD packet)
    {
        if (packet == null)
        {
            return;
        }

        // A guid of ulong.MaxValue, a missing main player or an unmatched guid all end the handler
        // without change.
        if (packet.PlayerGuid == ulong.MaxValue)
        {
            return;
        }

        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        Obj_Player player = null;
        if (packet.PlayerGuid == ObjManager.MainPlayer.GUID)
        {
            player = ObjManager.MainPlayer;
        }
        else
        {
            player = ObjManager.FindOtherPlayerByGuid(packet.PlayerGuid);
        }

        if (player == null)
        {
            return;
        }
		
        player.DeleteCallCard();
    }
}

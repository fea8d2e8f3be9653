/*
 * Attaches a call card to the player named in the packet. The main player is chosen when the guid
 * matches; otherwise the other players are searched.
 */
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using UnityEngine;

public class GC_CREATE_CALLCARD_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_CREATE_CALLCARD packet)
    {
		// House and bomb scenes ignore the packet entirely, even before the null check.
		if(GameManager.CurScene != null)
		{
			if( GameManager.CurScene.IsHouseScene() || GameManager.CurScene.IsBombScene())
			{
				return;
			}
		}
        
        
        if (packet == null)
        {
            return;
        }

        // A guid of ulong.MaxValue is rejected, as is any guid that matches no loaded player.
        if (packet.PlayerGuid == ulong.MaxValue)
        {
            return;
        }

        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        Obj_Player player = null;
        if(packet.PlayerGuid == ObjManager.MainPlayer.GUID)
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

        // Without OrnamentEffectId the effect id passed on is -1.
        int effectId = packet.has_OrnamentEffectId ? packet.OrnamentEffectId : -1;

        player.CreateCallCard(packet.CardId, packet.CardCurSkinId, packet.CardModelId, packet.DyeColorId, effectId);
    }
}

/*
 * Starts a relax animation with a card on the player named in the packet, whether that is the main
 * player or another player.
 */
using ProtobufPacket;

public class GC_RELAXANIM_WITHCARD_Handler
{
    public static void ReceivePacket(GC_RELAXANIM_WITHCARD packet)
    {
        if (packet == null)
            return;

        // A guid of ulong.MaxValue names no player, so the packet is ignored.
        if (packet.PlayerGuid == ulong.MaxValue)
            return;

        if (Games.LogicObj.ObjManager.MainPlayer == null)
            return;

        Games.LogicObj.Obj_Player player = null;
        // The main player is matched by guid first; any other guid is looked up among other
        // players and skipped if not found.
        if (packet.PlayerGuid == Games.LogicObj.ObjManager.MainPlayer.GUID)
            player = Games.LogicObj.ObjManager.MainPlayer;
        else
            player = Games.LogicObj.ObjManager.FindOtherPlayerByGuid((ulong)packet.PlayerGuid);

        if (player == null)
            return;

        player.PlayRelaxAnimWithCard(packet.RelaxAnimId, false, false);
    }
}

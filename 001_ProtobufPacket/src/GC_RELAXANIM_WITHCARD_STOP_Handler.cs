/*
 * Stops the card relax animation on the named player, finding the main player by guid and others
 * by lookup.
 */
using ProtobufPacket;

public class GC_RELAXANIM_WITHCARD_STOP_Handler
{
    public static void ReceivePacket(GC_RELAXANIM_WITHCARD_STOP packet)
    {
        if (packet == null)
            return;

        // A guid of ulong.MaxValue names no one, and without a main player there is nothing to
        // compare against, so both cases end here.
        if (packet.PlayerGuid == ulong.MaxValue)
            return;

        if (Games.LogicObj.ObjManager.MainPlayer == null)
            return;

        Games.LogicObj.Obj_Player player = null;
        if (packet.PlayerGuid == Games.LogicObj.ObjManager.MainPlayer.GUID)
            player = Games.LogicObj.ObjManager.MainPlayer;
        else
            player = Games.LogicObj.ObjManager.FindOtherPlayerByGuid((ulong)packet.PlayerGuid);

        if (player == null)
            return;

        player.StopRelaxAnimWithCard();
    }
}

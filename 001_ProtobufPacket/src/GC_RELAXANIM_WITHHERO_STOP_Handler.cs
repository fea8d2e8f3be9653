/*
 * Stops a two-player relax animation, finding sender and receiver the same way as the start
 * handler. Unlike the start, the stop call goes to each player separately.
 */
using ProtobufPacket;

public class GC_RELAXANIM_WITHHERO_STOP_Handler
{
    public static void ReceivePacket(GC_RELAXANIM_WITHHERO_STOP packet)
    {
        if (packet == null)
            return;

        if (packet.SenderGuid == ulong.MaxValue || packet.ReceiverGuid == ulong.MaxValue)
            return;

        if (Games.LogicObj.ObjManager.MainPlayer == null)
            return;

        Games.LogicObj.Obj_Player sender = null;
        if (packet.SenderGuid == Games.LogicObj.ObjManager.MainPlayer.GUID)
            sender = Games.LogicObj.ObjManager.MainPlayer;
        else
            sender = Games.LogicObj.ObjManager.FindOtherPlayerByGuid((ulong)packet.SenderGuid);

        Games.LogicObj.Obj_Player receiver = null;
        if (packet.ReceiverGuid == Games.LogicObj.ObjManager.MainPlayer.GUID)
            receiver = Games.LogicObj.ObjManager.MainPlayer;
        else
            receiver = Games.LogicObj.ObjManager.FindOtherPlayerByGuid((ulong)packet.ReceiverGuid);

        // Both must resolve to different players; a packet that names the main player as both
        // sender and receiver stops nothing.
        if (sender == null || receiver == null || sender == receiver)
            return;

        sender.StopRelaxAnimWithHero();
        receiver.StopRelaxAnimWithHero();
    }
}

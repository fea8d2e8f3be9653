/*
 * Plays a two-player relax animation from the sender toward the receiver; each is found as the
 * main player or through other-player lookup. The handler ends if either guid is ulong.MaxValue,
 * either player is missing, or both resolve to the same object.
 */
using ProtobufPacket;

public class GC_RELAXANIM_WITHHERO_Handler
{
    public static void ReceivePacket(GC_RELAXANIM_WITHHERO packet)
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

        if (sender == null || receiver == null || sender == receiver)
            return;

        // Only the sender gets the play call, with the receiver passed in.
        sender.PlayRelaxAnimWithHero(receiver, packet.RelaxAnimId, false);
        // A tutorial that is showing is hidden after the animation starts.
        if (TutorialRoot.IsShow())
            TutorialRoot.TutorialHide();
    }
}

/*
 * Hands the card-call packet to PlayerCardBag.HandlePacket, which does all the work.
 */
using Games.LogicObj;
using Games.GlobeDefine;
using GsGmStruct_U3D;
using ProtobufPacket;

public class GC_CARD_CALL_Handler
{
    public static void ReceivePacket(GC_CARD_CALL packet)
    {
        GameManager.PlayerDataPool.PlayerCardBag.HandlePacket(packet);
    }
}

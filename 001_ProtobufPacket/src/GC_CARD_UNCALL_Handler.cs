/*
 * Hands the card uncall packet to PlayerCardBag.HandlePacket.
 */
using Games.LogicObj;
using Games.GlobeDefine;
using GsGmStruct_U3D;
using ProtobufPacket;

public class GC_CARD_UNCALL_Handler
{
    public static void ReceivePacket(GC_CARD_UNCALL packet)
    {
        GameManager.PlayerDataPool.PlayerCardBag.HandlePacket(packet);
    }
}

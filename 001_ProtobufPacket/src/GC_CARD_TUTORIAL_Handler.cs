/*
 * Hands the card tutorial packet to PlayerCardBag.HandlePacket, which does all the work.
 */
using Games.LogicObj;
using Games.GlobeDefine;
using GsGmStruct_U3D;
using ProtobufPacket;

/// <summary>
/// 卡片新手教程 
/// </summary>
public class GC_CARD_TUTORIAL_Handler
{
    public static void ReceivePacket(GC_CARD_TUTORIAL packet)
    {
        GameManager.PlayerDataPool.PlayerCardBag.HandlePacket(packet);
    }
}

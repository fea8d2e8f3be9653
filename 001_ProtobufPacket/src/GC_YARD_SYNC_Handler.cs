/*
 * Passes full yard information, including decorations and cards, to the player's yard data.
 */
using ProtobufPacket;

/// <summary>
/// GC_YARD_SYNC_Handler.cs
/// 同步玩家家园信息，包括摆设和卡片内容 (lua:ReceP/GC_YARD_SYNC.lua)
/// 
/// </summary>
public class GC_YARD_SYNC_Handler
{
    public static void ReceivePacket(GC_YARD_SYNC packet)
    {
        GameManager.PlayerDataPool.YardData.HandlePacket(packet);
    }
}

/*
 * Passes an updated yard card notice to the player's yard data for handling.
 */
using ProtobufPacket;

/// <summary>
/// GC_YARD_UPDATECARD_Handler.cs
/// 通知家园卡片已经被更新 (lua:ReceP/GC_YARD_UPDATECARD.lua)
/// 
/// </summary>
public class GC_YARD_UPDATECARD_Handler
{
    public static void ReceivePacket(GC_YARD_UPDATECARD packet)
    {
        GameManager.PlayerDataPool.YardData.HandlePacket(packet);
    }
}

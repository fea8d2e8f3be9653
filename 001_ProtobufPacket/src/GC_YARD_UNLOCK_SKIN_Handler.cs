/*
 * Passes notice of an unlocked yard skin to the player's yard data for handling.
 */
using ProtobufPacket;

/// <summary>
/// GC_YARD_UNLOCK_SKIN_Handler.cs
/// 通知玩家解锁某个皮肤 (lua:ReceP/GC_YARD_UNLOCK_SKIN.lua)
/// 
/// </summary>
public class GC_YARD_UNLOCK_SKIN_Handler
{
    public static void ReceivePacket(GC_YARD_UNLOCK_SKIN packet)
    {
        GameManager.PlayerDataPool.YardData.HandlePacket(packet);
    }
}

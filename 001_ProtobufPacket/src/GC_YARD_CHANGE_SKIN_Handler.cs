/*
 * Passes notice of a changed yard skin to the player's yard data for handling.
 */
using ProtobufPacket;

/// <summary>
/// GC_YARD_CHANGE_SKIN_Handler.cs
/// 通知玩家皮肤已经修改 (lua:ReceP/GC_YARD_CHANGE_SKIN.lua)
/// 
/// </summary>
public class GC_YARD_CHANGE_SKIN_Handler
{
    public static void ReceivePacket(GC_YARD_CHANGE_SKIN packet)
    {
        GameManager.PlayerDataPool.YardData.HandlePacket(packet);
    }
}

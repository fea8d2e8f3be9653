/*
 * Passes confirmation of a yard decoration change to the player's yard data for handling.
 */
using ProtobufPacket;

/// <summary>
/// GC_YARD_CHANGE_DECO_Handler.cs
/// 通知玩家摆设更改成功 (lua:ReceP/GC_YARD_CHANGE_DECO.lua)
/// 
/// </summary>
public class GC_YARD_CHANGE_DECO_Handler
{
    public static void ReceivePacket(GC_YARD_CHANGE_DECO packet)
    {
        GameManager.PlayerDataPool.YardData.HandlePacket(packet);
    }
}

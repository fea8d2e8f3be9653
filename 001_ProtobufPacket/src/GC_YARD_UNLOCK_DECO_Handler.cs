/*
 * Passes the list of owned yard decorations to the player's yard data for handling.
 */
using ProtobufPacket;

/// <summary>
/// GC_YARD_UNLOCK_DECO_Handler.cs
/// 同步已经拥有的摆设 (lua:ReceP/GC_YARD_UNLOCK_DECO.lua)
/// 
/// </summary>
public class GC_YARD_UNLOCK_DECO_Handler
{
    public static void ReceivePacket(GC_YARD_UNLOCK_DECO packet)
    {
        GameManager.PlayerDataPool.YardData.HandlePacket(packet);
    }
}

using ProtobufPacket;

/// <summary>
/// GC_YARD_TAKECARD_Handler.cs
/// 通知家园卡已经被拿走 (lua:ReceP/GC_YARD_TAKECARD.lua)
/// 
/// </summary>
public class GC_YARD_TAKECARD_Handler
{
    /// <summary>
    /// Empty body; the packet is ignored.
    /// </summary>
    public static void ReceivePacket(GC_YARD_TAKECARD packet)
    {
        
    }
}

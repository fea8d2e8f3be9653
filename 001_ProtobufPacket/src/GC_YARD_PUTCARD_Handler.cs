using ProtobufPacket;

/// <summary>
/// GC_YARD_PUTCARD_Handler.cs
/// 通知家园卡已经放入 (lua:ReceP/GC_YARD_PUTCARD.lua)
/// 
/// </summary>
public class GC_YARD_PUTCARD_Handler
{
    /// <summary>
    /// Empty body; the packet is ignored.
    /// </summary>
    public static void ReceivePacket(GC_YARD_PUTCARD packet)
    {
        
    }
}

using ProtobufPacket;

/// <summary>
/// GC_YARD_START_PROD_Handler.cs
/// 通知释放药园卡片结果 (lua:ReceP/GC_YARD_START_PROD.lua)
/// 
/// </summary>
public class GC_YARD_START_PROD_Handler
{
    /// <summary>
    /// Empty body; the packet is ignored.
    /// </summary>
    public static void ReceivePacket(GC_YARD_START_PROD packet)
    {
        
    }
}

/*
 * Accepts the treasure hunt cancel packet and takes no action, since the method body is empty.
 */
using ProtobufPacket;

/// <summary>
/// GC_WILDTREASURE_CANCEL_Handler.cs
/// 取消寻宝 (lua:ReceP/GC_WILDTREASURE_CANCEL.lua)
/// 
/// </summary>
public class GC_WILDTREASURE_CANCEL_Handler
{
    public static void ReceivePacket(GC_WILDTREASURE_CANCEL packet)
    {
        
    }
}

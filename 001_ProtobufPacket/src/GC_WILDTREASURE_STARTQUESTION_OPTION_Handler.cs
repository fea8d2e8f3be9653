/*
 * Receives the start question answer result and takes no action, since the method body is empty.
 */
using ProtobufPacket;

/// <summary>
/// GC_WILDTREASURE_STARTQUESTION_OPTION_Handler.cs
/// 回复开始问题回答结果 (lua:ReceP/GC_WILDTREASURE_STARTQUESTION_OPTION.lua)
/// 
/// </summary>
public class GC_WILDTREASURE_STARTQUESTION_OPTION_Handler
{
    public static void ReceivePacket(GC_WILDTREASURE_STARTQUESTION_OPTION packet)
    {
        
    }
}

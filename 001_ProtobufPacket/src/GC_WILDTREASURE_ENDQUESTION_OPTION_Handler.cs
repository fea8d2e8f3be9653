/*
 * Receives the end question answer result and does nothing with it, since the method body is
 * empty.
 */
using ProtobufPacket;

/// <summary>
/// GC_WILDTREASURE_ENDQUESTION_OPTION_Handler.cs
/// 返回结束问题回答结果 (lua:ReceP/GC_WILDTREASURE_ENDQUESTION_OPTION.lua)
/// 
/// </summary>
public class GC_WILDTREASURE_ENDQUESTION_OPTION_Handler
{
    public static void ReceivePacket(GC_WILDTREASURE_ENDQUESTION_OPTION packet)
    {
        
    }
}

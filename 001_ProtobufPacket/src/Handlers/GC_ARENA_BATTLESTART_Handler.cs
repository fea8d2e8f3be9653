using ProtobufPacket;

/// <summary>
/// 竞技场开战双方信息
/// </summary>
public class GC_ARENA_BATTLESTART_Handler
{
    /// <summary>
    /// The battle's start sequence waits for this packet before it opens the start window, which
    /// reads and clears it.
    /// </summary>
    public static void ReceivePacket(GC_ARENA_BATTLESTART packet)
    {
        ArenaBattleStartWindow.m_Packet = packet;
    }
}

using ProtobufPacket;

public class GC_ADVENTURE_TICKET_Handler
{
    /// <summary>
    /// Receives the packet and leaves local state unchanged: no part of the client shows or checks
    /// the adventure ticket count.
    /// </summary>
    public static void ReceivePacket(GC_ADVENTURE_TICKET packet)
    {
    }
}

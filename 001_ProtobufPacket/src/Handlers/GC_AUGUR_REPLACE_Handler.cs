using ProtobufPacket;

public class GC_AUGUR_REPLACE_Handler
{
    /// <summary>
    /// Receives the packet and leaves local state unchanged: the message carries no field, and the
    /// replaced slots arrive with GC_AUGUR_SYNC.
    /// </summary>
    public static void ReceivePacket(GC_AUGUR_REPLACE packet)
    {
    }
}

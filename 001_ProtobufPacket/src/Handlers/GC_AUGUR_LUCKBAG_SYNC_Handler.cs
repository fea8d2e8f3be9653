using ProtobufPacket;

public class GC_AUGUR_LUCKBAG_SYNC_Handler
{
    /// <summary>
    /// Receives the packet and leaves local state unchanged: the message carries no field.
    /// </summary>
    public static void ReceivePacket(GC_AUGUR_LUCKBAG_SYNC packet)
    {
    }
}

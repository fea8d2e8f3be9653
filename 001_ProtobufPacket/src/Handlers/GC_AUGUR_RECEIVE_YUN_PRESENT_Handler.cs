using ProtobufPacket;

public class GC_AUGUR_RECEIVE_YUN_PRESENT_Handler
{
    /// <summary>
    /// Receives the packet and leaves local state unchanged: like the present history and count
    /// updates, the received present is not kept by the client.
    /// </summary>
    public static void ReceivePacket(GC_AUGUR_RECEIVE_YUN_PRESENT packet)
    {
    }
}

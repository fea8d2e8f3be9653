using ProtobufPacket;

public class GC_ASK_COMMONFLAG_RET_Handler
{
    /// <summary>
    /// Receives the packet and leaves local state unchanged: the reply carries no field, and the
    /// flags themselves arrive with GC_SYNC_COMMONFLAG.
    /// </summary>
    public static void ReceivePacket(GC_ASK_COMMONFLAG_RET packet)
    {
    }
}

/// <summary>
/// Accepts the intimacy level-up packet and takes no action on it.
/// </summary>
public class GC_CARDINTIMACY_LEVELUP_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_CARDINTIMACY_LEVELUP packet)
    {
    }
}

/// <summary>
/// Accepts the added-friend notice packet; the body is empty, so nothing happens.
/// </summary>
public class GC_NOTICE_ADDED_FRIEND_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_NOTICE_ADDED_FRIEND packet)
    {
    }
}

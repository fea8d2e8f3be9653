using ProtobufPacket;

public class GC_BAN_CHAT_BOARDCAST_Handler
{
    /// <summary>
    /// Receives the packet and leaves local state unchanged: another player's ban is not shown or
    /// kept by the client; this player's own bans arrive with GC_BAN_CHAT.
    /// </summary>
    public static void ReceivePacket(GC_BAN_CHAT_BOARDCAST packet)
    {
    }
}

/*
 * Passes the reputation sync packet straight to the player's reputation data.
 */
using ProtobufPacket;

public class GC_REPUTATION_SYNC_Handler
{
    public static void ReceivePacket(GC_REPUTATION_SYNC packet)
    {
        GameManager.PlayerDataPool.PlayerReputation.HandlePacket(packet);   
    }
}

/*
 * Passes the reputation update packet straight to the player's reputation data.
 */
using ProtobufPacket;

public class GC_REPUTATION_UPDATE_Handler
{
    public static void ReceivePacket(GC_REPUTATION_UPDATE packet)
    {
        GameManager.PlayerDataPool.PlayerReputation.HandlePacket(packet);   
    }
}

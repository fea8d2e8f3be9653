/*
 * Passes the reputation award packet straight to the player's reputation data.
 */
using ProtobufPacket;

public class GC_REPUTATION_AWARD_Handler
{
    public static void ReceivePacket(GC_REPUTATION_AWARD packet)
    {
        GameManager.PlayerDataPool.PlayerReputation.HandlePacket(packet);   
    }
}

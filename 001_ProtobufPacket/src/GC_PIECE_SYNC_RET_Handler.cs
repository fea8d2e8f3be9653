/*
 * Hands the full sync packet to the player's guild data, and drops it when there is no guild data.
 */
using ProtobufPacket;

public class GC_PIECE_SYNC_RET_Handler
{
    public static void ReceivePacket(GC_PIECE_SYNC_RET packet)
    {
        Guild data = GameManager.PlayerDataPool.GuildData;
        if (data != null)
            data.Handle(packet);   
    }
}

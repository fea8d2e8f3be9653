/*
 * Stores the packet's MasterScore in player data, and does nothing when either the packet or the
 * player data is null.
 */
using Games;
using ProtobufPacket;

public class GC_FAVORITECAN_Handler
{
    public GC_FAVORITECAN_Handler()
    {
    }

    public static void ReceivePacket(GC_FAVORITECAN packet)
    {
        if (GameManager.PlayerDataPool == null || packet == null)
        {
            return;
        }

        GameManager.PlayerDataPool.MasterScore = packet.MasterScore;
    }
}

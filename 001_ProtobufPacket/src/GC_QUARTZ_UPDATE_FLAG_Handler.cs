/*
 * Hands the quartz flag update to the player data pool when the pool exists.
 */
using ProtobufPacket;

public class GC_QUARTZ_UPDATE_FLAG_Handler
{
    public static void ReceivePacket(GC_QUARTZ_UPDATE_FLAG packet)
    {
        if (GameManager.PlayerDataPool != null)
            GameManager.PlayerDataPool.ReceivePackage(packet);  
    }
}

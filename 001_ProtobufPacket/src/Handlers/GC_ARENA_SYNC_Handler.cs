/*
 * Hands the arena sync to the arena data, dropping it while that data is absent.
 */
using ProtobufPacket;

public class GC_ARENA_SYNC_Handler
{
    public static void ReceivePacket(GC_ARENA_SYNC packet)
    {
        if (GameManager.PlayerDataPool.PlayerArenaData != null)
        {
            GameManager.PlayerDataPool.PlayerArenaData.HandlePacket(packet);
        }
    }
}

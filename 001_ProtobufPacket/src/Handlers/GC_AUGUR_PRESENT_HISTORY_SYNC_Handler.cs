/*
 * Hands the present history sync to the augur data, dropping it while that data is absent.
 */
using ProtobufPacket;

public class GC_AUGUR_PRESENT_HISTORY_SYNC_Handler
{
    public static void ReceivePacket(GC_AUGUR_PRESENT_HISTORY_SYNC packet)
    {
        if (GameManager.PlayerDataPool.PlayerAugurData != null)
        {
            GameManager.PlayerDataPool.PlayerAugurData.HandlePacket(packet);
        }
    }
}

/*
 * Hands the luck bag rob to the augur data, dropping it while that data is absent.
 */
using ProtobufPacket;

public class GC_AUGUR_LUCKBAG_ROB_Handler
{
    public static void ReceivePacket(GC_AUGUR_LUCKBAG_ROB packet)
    {
        if (GameManager.PlayerDataPool.PlayerAugurData != null)
        {
            GameManager.PlayerDataPool.PlayerAugurData.HandlePacket(packet);
        }
    }
}

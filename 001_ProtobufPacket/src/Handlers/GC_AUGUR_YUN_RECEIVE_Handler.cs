/*
 * Hands the receive packet to the augur data, dropping it while that data is absent.
 */
using ProtobufPacket;

public class GC_AUGUR_YUN_RECEIVE_Handler
{
    public static void ReceivePacket(GC_AUGUR_YUN_RECEIVE packet)
    {
        if (GameManager.PlayerDataPool.PlayerAugurData != null)
        {
            GameManager.PlayerDataPool.PlayerAugurData.HandlePacket(packet);
        }
    }
}

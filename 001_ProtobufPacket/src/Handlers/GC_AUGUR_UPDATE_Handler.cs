/*
 * Hands the augur update to the augur data, dropping it while that data is absent.
 */
using ProtobufPacket;

public class GC_AUGUR_UPDATE_Handler
{
    public static void ReceivePacket(GC_AUGUR_UPDATE packet)
    {
        if (GameManager.PlayerDataPool.PlayerAugurData != null)
        {
            GameManager.PlayerDataPool.PlayerAugurData.HandlePacket(packet);
        }
    }
}

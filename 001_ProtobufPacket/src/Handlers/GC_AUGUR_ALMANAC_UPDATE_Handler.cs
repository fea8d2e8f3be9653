/*
 * Hands the almanac update to the augur data, dropping it while that data is absent.
 */
using ProtobufPacket;

public class GC_AUGUR_ALMANAC_UPDATE_Handler
{
    public static void ReceivePacket(GC_AUGUR_ALMANAC_UPDATE packet)
    {
        if (GameManager.PlayerDataPool.PlayerAugurData != null)
        {
            GameManager.PlayerDataPool.PlayerAugurData.HandlePacket(packet);
        }
    }
}

/*
 * Hands the open change to the augur data, dropping it while that data is absent.
 */
using ProtobufPacket;

public class GC_AUGUR_OPEN_CHANGE_Handler
{
    public static void ReceivePacket(GC_AUGUR_OPEN_CHANGE packet)
    {
        if (GameManager.PlayerDataPool.PlayerAugurData != null)
        {
            GameManager.PlayerDataPool.PlayerAugurData.HandlePacket(packet);
        }
    }
}

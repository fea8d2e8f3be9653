using ProtobufPacket;

public class GC_QUARTZ_SELL_Handler
{
    /// <summary>
    /// Removes sold quartz from the bag, and drops the packet when the bag is missing.
    /// </summary>
    public static void ReceivePacket(GC_QUARTZ_SELL packet)
    {
        if (GameManager.PlayerDataPool.PlayerQuartzBag != null)
            GameManager.PlayerDataPool.PlayerQuartzBag.HandlePacket(packet);
    }
}

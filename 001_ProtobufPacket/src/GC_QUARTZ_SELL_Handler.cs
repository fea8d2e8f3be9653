using ProtobufPacket;

public class GC_QUARTZ_SELL_Handler
{
    /// <summary>
    /// Removes sold quartz from the bag, and drops the packet when the bag is missing; the sell panel shows the bag after.
    /// </summary>
    public static void ReceivePacket(GC_QUARTZ_SELL packet)
    {
        if (GameManager.PlayerDataPool.PlayerQuartzBag != null)
            GameManager.PlayerDataPool.PlayerQuartzBag.HandlePacket(packet);

        if (QuartzSellWindow.Instance != null)
            QuartzSellWindow.Instance.HandleQuartzSell();
    }
}

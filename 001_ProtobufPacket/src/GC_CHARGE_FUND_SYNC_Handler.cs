/*
 * Passes fund sync data to Fund.HandleMsg; it is dropped when Fund is null.
 */
using ProtobufPacket;

public class GC_CHARGE_FUND_SYNC_Handler
{
    public static void ReceivePacket(GC_CHARGE_FUND_SYNC packet)
    {
        if (GameManager.PlayerDataPool.Fund != null)
        {
            GameManager.PlayerDataPool.Fund.HandleMsg(packet);
        }
    }
}

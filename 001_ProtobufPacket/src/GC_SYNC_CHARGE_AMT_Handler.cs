/*
 * Updates the saved and recharged amounts, each only when the packet marks that field present, so
 * missing fields keep their prior values.
 */
using ProtobufPacket;

public class GC_SYNC_CHARGE_AMT_Handler
{
	public static void ReceivePacket(GC_SYNC_CHARGE_AMT packet)
	{
		if (GameManager.PlayerDataPool != null)
		{
			if (packet.has_save_amt)
			{
				GameManager.PlayerDataPool.SaveAmt = packet.save_amt;
			}
			if (packet.has_recharge_amt)
			{
				GameManager.PlayerDataPool.ReChargeAmt = packet.recharge_amt;
			}
		}
	}
}

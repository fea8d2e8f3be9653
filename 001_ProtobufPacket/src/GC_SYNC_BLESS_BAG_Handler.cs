/*
 * Applies a bless-bag sync to player data, then reinitialises the bless-bag view and refreshes the
 * activity fund points and main UI level fund if they are open.
 */
using ProtobufPacket;

public class GC_SYNC_BLESS_BAG_Handler
{
	public static void ReceivePacket(GC_SYNC_BLESS_BAG packet)
	{
		if (GameManager.PlayerDataPool != null)
		{
			GameManager.PlayerDataPool.HandlePacket(packet);
			if (null != BlessBagController.Ins)
			{
				BlessBagController.Ins.Init();
			}
			if (null != ActivityRootController.Instance)
			{
				ActivityRootController.Instance.UpdateFundPoint();
			}
			if (null != MainUI.Ins)
			{
				MainUI.Ins.RefreshLevelFund();
			}
		}
	}
}

/*
 * Refreshes daily-sign data from the packet, then the daily-sign window and activity fund points
 * if they are open; nothing runs when player data is missing.
 */
using ProtobufPacket;

public class GC_SYNC_DAILY_SIGN_Handler
{
	public static void ReceivePacket(GC_SYNC_DAILY_SIGN packet)
	{
		if (GameManager.PlayerDataPool != null)
		{
			if (GameManager.PlayerDataPool.DailySignData != null)
			{
				GameManager.PlayerDataPool.DailySignData.Refresh(packet);
			}
			if (UIDailySign.Ins != null)
			{
				UIDailySign.Ins.Refresh();
			}
			if (ActivityRootController.Instance != null)
			{
				ActivityRootController.Instance.UpdateFundPoint();
			}
		}
	}
}

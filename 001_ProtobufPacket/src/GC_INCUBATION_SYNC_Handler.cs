/*
 * Applies the incubation sync to seven-day activity data, then fires OnUpdateIncubation if
 * subscribed. The callback therefore sees the updated data.
 */
using ProtobufPacket;
using UnityEngine;

public class GC_INCUBATION_SYNC_Handler
{
	public static void ReceivePacket(GC_INCUBATION_SYNC packet)
	{
		if (GameManager.PlayerDataPool.SevenDayActivity != null)
		{
			GameManager.PlayerDataPool.SevenDayActivity.HandlePacket(packet);
			if (UIDelegate.OnUpdateIncubation != null)
			{
				UIDelegate.OnUpdateIncubation();
			}
		}
	}
}

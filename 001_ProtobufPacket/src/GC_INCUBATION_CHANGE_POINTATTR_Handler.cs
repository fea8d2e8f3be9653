/*
 * Passes the point attribute change to the seven-day activity data when that data exists.
 */
using ProtobufPacket;
using UnityEngine;

public class GC_INCUBATION_CHANGE_POINTATTR_Handler
{
	public static void ReceivePacket(GC_INCUBATION_CHANGE_POINTATTR packet)
	{
		if (GameManager.PlayerDataPool.SevenDayActivity != null)
		{
			GameManager.PlayerDataPool.SevenDayActivity.HandlePacket(packet);
		}
	}
}

/*
 * Applies a celebration sync to CelebrationData, returning early if either the pool or that data
 * is missing, then fires OnUpdateCelebration when a listener is registered.
 */
using ProtobufPacket;

public class GC_SYNC_CELEBRATION_Handler
{
	public static void ReceivePacket(GC_SYNC_CELEBRATION packet)
	{
		if (GameManager.PlayerDataPool == null)
		{
			return;
		}
		if (GameManager.PlayerDataPool.CelebrationData == null)
		{
			return;
		}
		GameManager.PlayerDataPool.CelebrationData.HandlePacket(packet);
		if (UIDelegate.OnUpdateCelebration != null)
		{
			UIDelegate.OnUpdateCelebration();
		}
	}
}

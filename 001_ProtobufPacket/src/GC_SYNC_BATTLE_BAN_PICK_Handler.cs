/*
 * Hands a ban/pick sync packet to the player's battle pick data, then fires the OnBanPick UI
 * callback if a listener is registered.
 */
using ProtobufPacket;

public class GC_SYNC_BATTLE_BAN_PICK_Handler
{
	public static void ReceivePacket(GC_SYNC_BATTLE_BAN_PICK packet)
	{
		if (GameManager.PlayerDataPool == null)
		{
			return;
		}
		if (GameManager.PlayerDataPool.BattlePick == null)
		{
			return;
		}
		GameManager.PlayerDataPool.BattlePick.HandlePacket(packet);
		if (UIDelegate.OnBanPick != null)
		{
			UIDelegate.OnBanPick();
		}
	}
}

/// <summary>
/// Passes a defender score award to the player's defender data.
/// </summary>
public class GC_DEFENDER_SCORE_AWARD_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_DEFENDER_SCORE_AWARD packet)
	{
		GameManager.PlayerDataPool.PlayerDefenderData.HandlePacket(packet);
	}
}

/*
 * Forwards the answer-right packet to the player's guild data, skipping it when no player data
 * pool exists.
 */
using ProtobufPacket;

public class GC_GUILC_ANSWER_HAS_RIGHT_Handler
{
	public static void ReceivePacket(GC_GUILC_ANSWER_HAS_RIGHT packet)
    {
        if (GameManager.PlayerDataPool != null)
        {
            GameManager.PlayerDataPool.GuildData.ReceivePacket(packet);
        }
	}
}

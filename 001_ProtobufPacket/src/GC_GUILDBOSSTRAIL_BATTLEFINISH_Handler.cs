/*
 * Stores the hit value of a finished guild boss trial battle on the guild data, only when the
 * packet has it and the data exists.
 */
using ProtobufPacket;

public class GC_GUILDBOSSTRAIL_BATTLEFINISH_Handler
{
	public static void ReceivePacket(GC_GUILDBOSSTRAIL_BATTLEFINISH packet)
	{
        if (packet.has_hitValue
            && GameManager.PlayerDataPool != null
            && GameManager.PlayerDataPool.GuildData != null)
        {
            GameManager.PlayerDataPool.GuildData.currGuildBossTrailBattleHitValue = packet.hitValue;
        }
	}
}

/*
 * Stores the guild boss trail ticket count and the isTdBattle flag from the server in the player
 * data pool, then has an open trail controller reload its current ticket.
 */
using UnityEngine;

public class GC_SYNC_GUILDBOSSTRAIL_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_SYNC_GUILDBOSSTRAIL packet)
    {
        if (GameManager.PlayerDataPool != null)
        {
            GameManager.PlayerDataPool.guildBossTrailTicketNum = packet.ticketNum;
            GameManager.PlayerDataPool.isTdguildBossTrailBattle = packet.isTdBattle;
        }

        if (GuildBossTrailController._instance != null)
        {
            GuildBossTrailController._instance.InitCurrTicket();
        }
    }
}

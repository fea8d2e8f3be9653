/*
 * Copies the four fair fields from the packet's FairData into player data and ignores a null
 * packet. Unlike the finish handler, it copies HistoryAward and HistoryScore with no presence
 * check.
 */
using Lua;
using ProtobufPacket;

public class GC_FAIR_SYNC_Handler
{
    public GC_FAIR_SYNC_Handler()
    {
    }

    public static void ReceivePacket(GC_FAIR_SYNC packet)
    {
        if (packet == null)
        {
            return;
        }

        GameManager.PlayerDataPool.FairData.IsPlayed = packet.FairData.IsPlayed;
        GameManager.PlayerDataPool.FairData.NoTicketDayPlay = packet.FairData.NoTicketDayPlay;
        GameManager.PlayerDataPool.FairData.HistoryAward = packet.FairData.HistoryAward;
        GameManager.PlayerDataPool.FairData.HistoryScore = packet.FairData.HistoryScore;
    }
}

/*
 * Stores the fair's history award and score when the finish packet carries them, then passes the
 * packet to FairController if it exists. Each field is checked by its own has_ flag, so a missing
 * field keeps the old value.
 */
using Games;
using Games.GlobeDefine;
using ProtobufPacket;

public class GC_FAIR_FINISH_Handler
{
    public GC_FAIR_FINISH_Handler()
    {
    }

    public static void ReceivePacket(GC_FAIR_FINISH packet)
    {
        if (packet.has_HistoryAward)
        {
            GameManager.PlayerDataPool.FairData.HistoryAward = packet.HistoryAward;
        }

        if (packet.has_HistoryScore)
        {
            GameManager.PlayerDataPool.FairData.HistoryScore = packet.HistoryScore;
        }
        
        if (FairController.Instance != null)
        {
            FairController.Instance.HandlePacket(packet);
        }
    }
}

/*
 * Delivers fair rank data to the fair rank window when it is open, and to RankController only
 * while its current rank type is FAIR.
 */
using Lua;
using ProtobufPacket;

public class GC_FAIR_RANK_Handler
{
    public GC_FAIR_RANK_Handler()
    {
    }

    public static void ReceivePacket(GC_FAIR_RANK packet)
    {
        if (FairRankWindow.Instance != null)
        {
            FairRankWindow.Instance.HandlePacket(packet);
        }
        
        if(RankController.Instance() != null && RankController.Instance().CurRankType == Games.GlobeDefine.RANK_TYPE.FAIR)
            RankController.Instance().UpdateInfo_Fair(packet);
    }
}

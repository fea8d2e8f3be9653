/*
 * Sends new spot difference rank data to SpotDiffRankController if open. It also goes to the
 * general rank window, but only when that window currently shows the SPOTDIFF rank type.
 */
using ProtobufPacket;
using Games.GlobeDefine;

/// <summary>
/// 收到排行榜新数据
/// </summary>
public class GC_SPOTDIFF_RANK_Handler
{
    public static void ReceivePacket(GC_SPOTDIFF_RANK packet)
    {
        if (SpotDiffRankController.Instance != null)
        {
            SpotDiffRankController.Instance.HandlePacket(packet);
        }

        if (RankController.Instance() != null &&
            RankController.Instance().CurRankType == RANK_TYPE.SPOTDIFF)
        {
            RankController.Instance().UpdateInfo_SpotDiff(packet);
        }
    }
}

/*
 * Delivers a cross-server rank reply to the first receiver present, checked in order:
 * CSRankWindow, CSCardRankWindow, then RankController.
 */
using Games.LogicObj;

public class GC_CSRANK_REQ_Handler
{
	public static void ReceivePacket(ProtobufPacket.GC_CSRANK_REQ packet)
	{
        if (null != CSRankWindow.Instance)
        {
            CSRankWindow.Instance.HandlePacket(packet);
        }
        else if (null != CSCardRankWindow.Instance)
        {
            CSCardRankWindow.Instance.HandlePacket(packet);
        }
        else if (null != RankController.Instance())
        {
            RankController.Instance().UpdateInfo_CS(packet);
        }
	}
}

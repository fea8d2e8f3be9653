/*
 * Keeps the client's copy of the spot-diff data. The constructor seeds defaults through CleanUp,
 * and each sync packet swaps in its whole data object, which ProSpotDiff then exposes.
 */
using Games.Table;
using Games.GlobeDefine;

namespace Games
{
    /// <summary>
    /// 斗南
    /// </summary>
	public class SpotDiff
	{
		private ProtobufPacket._SpotDiffData m_ProSpotDiff = new ProtobufPacket._SpotDiffData();

		public SpotDiff()
		{
			CleanUp();
		}

        /// <summary>
        /// 清除
        /// </summary>
		public void CleanUp()
		{
			m_ProSpotDiff.AwardPlayCount = 999;
			m_ProSpotDiff.IsWeekPlay = false;
		}

		public void HandlePacket( ProtobufPacket.GC_SPOTDIFF_SYNC packet )
		{
			if( packet == null )
				return;
			
			// The reference is replaced, not merged, so fields absent from the packet's data are
			// not kept from the defaults.
			m_ProSpotDiff = packet.SpotDiffData;
		}
		
		public void HandlePacket(ProtobufPacket.GC_SPOTDIFF_MATCH_FAIL packet)
		{
		}

        /// <summary>
        /// 斗南数据结构
        /// </summary>
		public ProtobufPacket._SpotDiffData ProSpotDiff { get { return m_ProSpotDiff; } }
	}
}

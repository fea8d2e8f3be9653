/*
 * Pairs id 110 with a CG_ASYNC_PVP_DATA_REFRESH payload; data returns the payload itself, so edits
 * made there appear when GetPacketArray serializes it.
 */
using ProtobufPacket;

public class CG_ASYNC_PVP_DATA_REFRESH_PAK: ProtoPacket
{
    ProtobufPacket.CG_ASYNC_PVP_DATA_REFRESH m_packet = new ProtobufPacket.CG_ASYNC_PVP_DATA_REFRESH();
	public ProtobufPacket.CG_ASYNC_PVP_DATA_REFRESH data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 110;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ASYNC_PVP_DATA_REFRESH.SerializeToBytes( m_packet );
	}
}

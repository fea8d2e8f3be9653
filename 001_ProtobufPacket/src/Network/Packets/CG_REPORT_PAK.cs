/*
 * Holds one CG_REPORT instance; data exposes it for filling, GetMessageID reports 396, and
 * GetPacketArray serializes its current fields.
 */
using ProtobufPacket;

public class CG_REPORT_PAK: ProtoPacket
{
    ProtobufPacket.CG_REPORT m_packet = new ProtobufPacket.CG_REPORT();
	public ProtobufPacket.CG_REPORT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 396;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REPORT.SerializeToBytes( m_packet );
	}
}

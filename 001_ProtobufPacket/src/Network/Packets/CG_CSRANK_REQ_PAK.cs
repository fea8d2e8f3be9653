/*
 * Keeps one CG_CSRANK_REQ message; data exposes it for filling, GetPacketArray serializes it, and
 * the id is 537.
 */
using ProtobufPacket;

public class CG_CSRANK_REQ_PAK: ProtoPacket
{
    ProtobufPacket.CG_CSRANK_REQ m_packet = new ProtobufPacket.CG_CSRANK_REQ();
	public ProtobufPacket.CG_CSRANK_REQ data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 537;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CSRANK_REQ.SerializeToBytes( m_packet );
	}
}

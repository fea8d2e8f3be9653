/*
 * Pairs id 115 with a CG_AUGUR_REQ payload; callers set fields via data before GetPacketArray
 * serializes the payload to bytes.
 */
using ProtobufPacket;

public class CG_AUGUR_REQ_PAK: ProtoPacket
{
    ProtobufPacket.CG_AUGUR_REQ m_packet = new ProtobufPacket.CG_AUGUR_REQ();
	public ProtobufPacket.CG_AUGUR_REQ data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 115;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_AUGUR_REQ.SerializeToBytes( m_packet );
	}
}

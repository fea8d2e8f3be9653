/*
 * Holds a CG_JISIGIFT_REQ message made with the wrapper, reports ID 670, and serializes whatever
 * data's caller set on it.
 */
using ProtobufPacket;

public class CG_JISIGIFT_REQ_PAK: ProtoPacket
{
    ProtobufPacket.CG_JISIGIFT_REQ m_packet = new ProtobufPacket.CG_JISIGIFT_REQ();
	public ProtobufPacket.CG_JISIGIFT_REQ data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 670;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_JISIGIFT_REQ.SerializeToBytes( m_packet );
	}
}

/*
 * Holds one CG_WILDTREASURE_CANCEL message that callers fill through data; GetMessageID returns
 * 432, and GetPacketArray serializes that held message to bytes.
 */
using ProtobufPacket;

public class CG_WILDTREASURE_CANCEL_PAK: ProtoPacket
{
    ProtobufPacket.CG_WILDTREASURE_CANCEL m_packet = new ProtobufPacket.CG_WILDTREASURE_CANCEL();
	public ProtobufPacket.CG_WILDTREASURE_CANCEL data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 432;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_WILDTREASURE_CANCEL.SerializeToBytes( m_packet );
	}
}

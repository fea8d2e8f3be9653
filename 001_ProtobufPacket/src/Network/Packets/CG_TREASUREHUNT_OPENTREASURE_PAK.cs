/*
 * Holds one CG_TREASUREHUNT_OPENTREASURE message that callers fill through data; GetMessageID
 * returns 517, and GetPacketArray serializes that same held message to bytes.
 */
using ProtobufPacket;

public class CG_TREASUREHUNT_OPENTREASURE_PAK: ProtoPacket
{
    ProtobufPacket.CG_TREASUREHUNT_OPENTREASURE m_packet = new ProtobufPacket.CG_TREASUREHUNT_OPENTREASURE();
	public ProtobufPacket.CG_TREASUREHUNT_OPENTREASURE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 517;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_TREASUREHUNT_OPENTREASURE.SerializeToBytes( m_packet );
	}
}

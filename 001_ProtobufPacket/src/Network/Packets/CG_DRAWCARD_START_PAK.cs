/*
 * Holds one CG_DRAWCARD_START message for its whole lifetime; data hands out that instance to
 * fill, GetMessageID gives 226, and GetPacketArray serializes it.
 */
using ProtobufPacket;

public class CG_DRAWCARD_START_PAK: ProtoPacket
{
    ProtobufPacket.CG_DRAWCARD_START m_packet = new ProtobufPacket.CG_DRAWCARD_START();
	public ProtobufPacket.CG_DRAWCARD_START data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 226;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_DRAWCARD_START.SerializeToBytes( m_packet );
	}
}

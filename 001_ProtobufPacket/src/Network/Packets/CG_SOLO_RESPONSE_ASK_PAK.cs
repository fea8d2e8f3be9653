/*
 * Holds one CG_SOLO_RESPONSE_ASK message that callers fill through data; GetMessageID returns 778,
 * and GetPacketArray serializes that held message to bytes.
 */
using ProtobufPacket;

public class CG_SOLO_RESPONSE_ASK_PAK: ProtoPacket
{
    ProtobufPacket.CG_SOLO_RESPONSE_ASK m_packet = new ProtobufPacket.CG_SOLO_RESPONSE_ASK();
	public ProtobufPacket.CG_SOLO_RESPONSE_ASK data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 778;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SOLO_RESPONSE_ASK.SerializeToBytes( m_packet );
	}
}

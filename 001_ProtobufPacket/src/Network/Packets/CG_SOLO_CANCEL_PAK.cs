/*
 * Holds one CG_SOLO_CANCEL message filled through data; GetMessageID returns 459, and
 * GetPacketArray serializes the held message to bytes.
 */
using ProtobufPacket;

public class CG_SOLO_CANCEL_PAK: ProtoPacket
{
    ProtobufPacket.CG_SOLO_CANCEL m_packet = new ProtobufPacket.CG_SOLO_CANCEL();
	public ProtobufPacket.CG_SOLO_CANCEL data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 459;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SOLO_CANCEL.SerializeToBytes( m_packet );
	}
}

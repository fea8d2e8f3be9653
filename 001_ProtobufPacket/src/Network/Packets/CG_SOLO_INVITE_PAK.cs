/*
 * Holds one CG_SOLO_INVITE message filled through data; GetMessageID returns 456, and
 * GetPacketArray serializes the held message to bytes.
 */
using ProtobufPacket;

public class CG_SOLO_INVITE_PAK: ProtoPacket
{
    ProtobufPacket.CG_SOLO_INVITE m_packet = new ProtobufPacket.CG_SOLO_INVITE();
	public ProtobufPacket.CG_SOLO_INVITE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 456;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SOLO_INVITE.SerializeToBytes( m_packet );
	}
}

/*
 * Holds one CG_TALISMAN_LEVELUP message that callers fill through data; GetMessageID returns 816,
 * and GetPacketArray serializes the held message to bytes.
 */
using ProtobufPacket;

public class CG_TALISMAN_LEVELUP_PAK: ProtoPacket
{
    ProtobufPacket.CG_TALISMAN_LEVELUP m_packet = new ProtobufPacket.CG_TALISMAN_LEVELUP();
	public ProtobufPacket.CG_TALISMAN_LEVELUP data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 816;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_TALISMAN_LEVELUP.SerializeToBytes( m_packet );
	}
}

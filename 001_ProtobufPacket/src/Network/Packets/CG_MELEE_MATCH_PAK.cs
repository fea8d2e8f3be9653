/*
 * Wraps one CG_MELEE_MATCH message: callers fill it through data, and GetPacketArray serializes
 * that same instance under message ID 306.
 */
using ProtobufPacket;

public class CG_MELEE_MATCH_PAK: ProtoPacket
{
    ProtobufPacket.CG_MELEE_MATCH m_packet = new ProtobufPacket.CG_MELEE_MATCH();
	public ProtobufPacket.CG_MELEE_MATCH data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 306;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_MELEE_MATCH.SerializeToBytes( m_packet );
	}
}

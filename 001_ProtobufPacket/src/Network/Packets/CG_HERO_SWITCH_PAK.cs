/*
 * Gives one CG_HERO_SWITCH message the ID 169 and serializes it in GetPacketArray after callers
 * fill it through data.
 */
using ProtobufPacket;

public class CG_HERO_SWITCH_PAK: ProtoPacket
{
    ProtobufPacket.CG_HERO_SWITCH m_packet = new ProtobufPacket.CG_HERO_SWITCH();
	public ProtobufPacket.CG_HERO_SWITCH data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 169;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_HERO_SWITCH.SerializeToBytes( m_packet );
	}
}

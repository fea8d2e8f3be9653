/*
 * Gives one CG_HERO_FIRST_SHOW message the ID 296 and serializes it in GetPacketArray after
 * callers fill it through data.
 */
using ProtobufPacket;

public class CG_HERO_FIRST_SHOW_PAK: ProtoPacket
{
    ProtobufPacket.CG_HERO_FIRST_SHOW m_packet = new ProtobufPacket.CG_HERO_FIRST_SHOW();
	public ProtobufPacket.CG_HERO_FIRST_SHOW data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 296;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_HERO_FIRST_SHOW.SerializeToBytes( m_packet );
	}
}

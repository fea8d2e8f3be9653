/*
 * Gives one CG_HERO_SKIN_BUY message the ID 300 and serializes it in GetPacketArray after callers
 * fill it through data.
 */
using ProtobufPacket;

public class CG_HERO_SKIN_BUY_PAK: ProtoPacket
{
    ProtobufPacket.CG_HERO_SKIN_BUY m_packet = new ProtobufPacket.CG_HERO_SKIN_BUY();
	public ProtobufPacket.CG_HERO_SKIN_BUY data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 300;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_HERO_SKIN_BUY.SerializeToBytes( m_packet );
	}
}

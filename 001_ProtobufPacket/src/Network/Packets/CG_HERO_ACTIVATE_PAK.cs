/*
 * Gives one CG_HERO_ACTIVATE message the ID 463 and serializes it in GetPacketArray after callers
 * fill it through data.
 */
using ProtobufPacket;

public class CG_HERO_ACTIVATE_PAK: ProtoPacket
{
    ProtobufPacket.CG_HERO_ACTIVATE m_packet = new ProtobufPacket.CG_HERO_ACTIVATE();
	public ProtobufPacket.CG_HERO_ACTIVATE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 463;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_HERO_ACTIVATE.SerializeToBytes( m_packet );
	}
}

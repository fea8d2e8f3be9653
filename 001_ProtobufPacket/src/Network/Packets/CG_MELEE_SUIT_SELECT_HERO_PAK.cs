/*
 * Wraps a single CG_MELEE_SUIT_SELECT_HERO message: fields set through data are what
 * GetPacketArray serializes, and GetMessageID tags the result with 759.
 */
using ProtobufPacket;

public class CG_MELEE_SUIT_SELECT_HERO_PAK: ProtoPacket
{
    ProtobufPacket.CG_MELEE_SUIT_SELECT_HERO m_packet = new ProtobufPacket.CG_MELEE_SUIT_SELECT_HERO();
	public ProtobufPacket.CG_MELEE_SUIT_SELECT_HERO data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 759;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_MELEE_SUIT_SELECT_HERO.SerializeToBytes( m_packet );
	}
}

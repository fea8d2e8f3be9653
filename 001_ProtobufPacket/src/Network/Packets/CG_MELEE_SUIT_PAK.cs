/*
 * Holds one CG_MELEE_SUIT instance; data hands out the live object, GetMessageID reports 743, and
 * GetPacketArray serializes its current fields.
 */
using ProtobufPacket;

public class CG_MELEE_SUIT_PAK: ProtoPacket
{
    ProtobufPacket.CG_MELEE_SUIT m_packet = new ProtobufPacket.CG_MELEE_SUIT();
	public ProtobufPacket.CG_MELEE_SUIT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 743;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_MELEE_SUIT.SerializeToBytes( m_packet );
	}
}

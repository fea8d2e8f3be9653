/*
 * Keeps a CG_BLESS_BAG_TAKE_AWARD message with the packet; set it through data, then
 * GetPacketArray serializes it, with GetMessageID returning 120.
 */
using ProtobufPacket;

public class CG_BLESS_BAG_TAKE_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_BLESS_BAG_TAKE_AWARD m_packet = new ProtobufPacket.CG_BLESS_BAG_TAKE_AWARD();
	public ProtobufPacket.CG_BLESS_BAG_TAKE_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 120;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_BLESS_BAG_TAKE_AWARD.SerializeToBytes( m_packet );
	}
}

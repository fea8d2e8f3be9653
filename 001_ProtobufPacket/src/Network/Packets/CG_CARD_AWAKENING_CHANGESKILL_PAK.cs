/*
 * Carries a CG_CARD_AWAKENING_CHANGESKILL message created with the packet; data exposes that same
 * instance, so GetPacketArray serializes whatever was set, and the id is 127.
 */
using ProtobufPacket;

public class CG_CARD_AWAKENING_CHANGESKILL_PAK: ProtoPacket
{
    ProtobufPacket.CG_CARD_AWAKENING_CHANGESKILL m_packet = new ProtobufPacket.CG_CARD_AWAKENING_CHANGESKILL();
	public ProtobufPacket.CG_CARD_AWAKENING_CHANGESKILL data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 127;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CARD_AWAKENING_CHANGESKILL.SerializeToBytes( m_packet );
	}
}

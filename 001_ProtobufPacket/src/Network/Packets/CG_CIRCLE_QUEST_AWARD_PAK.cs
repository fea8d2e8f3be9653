/*
 * Wraps one CG_CIRCLE_QUEST_AWARD message; whatever is set through data before GetPacketArray runs
 * gets serialized, and GetMessageID returns 181.
 */
using ProtobufPacket;

public class CG_CIRCLE_QUEST_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_CIRCLE_QUEST_AWARD m_packet = new ProtobufPacket.CG_CIRCLE_QUEST_AWARD();
	public ProtobufPacket.CG_CIRCLE_QUEST_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 181;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CIRCLE_QUEST_AWARD.SerializeToBytes( m_packet );
	}
}

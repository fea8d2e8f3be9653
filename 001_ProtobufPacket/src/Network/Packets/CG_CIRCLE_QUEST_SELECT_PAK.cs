/*
 * Pairs id 184 with a CG_CIRCLE_QUEST_SELECT payload; data hands out the payload itself, so
 * GetPacketArray serializes any fields set there.
 */
using ProtobufPacket;

public class CG_CIRCLE_QUEST_SELECT_PAK: ProtoPacket
{
    ProtobufPacket.CG_CIRCLE_QUEST_SELECT m_packet = new ProtobufPacket.CG_CIRCLE_QUEST_SELECT();
	public ProtobufPacket.CG_CIRCLE_QUEST_SELECT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 184;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CIRCLE_QUEST_SELECT.SerializeToBytes( m_packet );
	}
}

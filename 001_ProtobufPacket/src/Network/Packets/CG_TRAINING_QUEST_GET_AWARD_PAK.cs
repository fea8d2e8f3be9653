/*
 * Holds one CG_TRAINING_QUEST_GET_AWARD message that callers fill through data; GetMessageID
 * returns 505, and GetPacketArray serializes that same held message to bytes.
 */
using ProtobufPacket;

public class CG_TRAINING_QUEST_GET_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_TRAINING_QUEST_GET_AWARD m_packet = new ProtobufPacket.CG_TRAINING_QUEST_GET_AWARD();
	public ProtobufPacket.CG_TRAINING_QUEST_GET_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 505;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_TRAINING_QUEST_GET_AWARD.SerializeToBytes( m_packet );
	}
}

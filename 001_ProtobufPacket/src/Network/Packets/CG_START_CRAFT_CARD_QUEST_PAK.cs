/*
 * Holds one CG_START_CRAFT_CARD_QUEST message that callers fill through data; GetMessageID returns
 * 467, and GetPacketArray serializes that same held message to bytes.
 */
using ProtobufPacket;

public class CG_START_CRAFT_CARD_QUEST_PAK: ProtoPacket
{
    ProtobufPacket.CG_START_CRAFT_CARD_QUEST m_packet = new ProtobufPacket.CG_START_CRAFT_CARD_QUEST();
	public ProtobufPacket.CG_START_CRAFT_CARD_QUEST data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 467;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_START_CRAFT_CARD_QUEST.SerializeToBytes( m_packet );
	}
}

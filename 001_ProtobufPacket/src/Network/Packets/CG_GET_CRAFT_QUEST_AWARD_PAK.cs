/*
 * Binds ID 249 to one CG_GET_CRAFT_QUEST_AWARD message; whatever is set on it through data is what
 * GetPacketArray serializes.
 */
using ProtobufPacket;

public class CG_GET_CRAFT_QUEST_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_GET_CRAFT_QUEST_AWARD m_packet = new ProtobufPacket.CG_GET_CRAFT_QUEST_AWARD();
	public ProtobufPacket.CG_GET_CRAFT_QUEST_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 249;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GET_CRAFT_QUEST_AWARD.SerializeToBytes( m_packet );
	}
}

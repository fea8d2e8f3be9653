/*
 * Binds ID 253 to one CG_GET_STORY_FIRST_AWARD message; whatever is set on it through data is what
 * GetPacketArray serializes.
 */
using ProtobufPacket;

public class CG_GET_STORY_FIRST_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_GET_STORY_FIRST_AWARD m_packet = new ProtobufPacket.CG_GET_STORY_FIRST_AWARD();
	public ProtobufPacket.CG_GET_STORY_FIRST_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 253;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GET_STORY_FIRST_AWARD.SerializeToBytes( m_packet );
	}
}

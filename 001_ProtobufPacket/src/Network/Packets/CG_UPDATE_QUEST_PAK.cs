/*
 * Holds one CG_UPDATE_QUEST message filled through data; GetMessageID returns 531, and
 * GetPacketArray serializes the held message to bytes.
 */
using ProtobufPacket;

public class CG_UPDATE_QUEST_PAK: ProtoPacket
{
    ProtobufPacket.CG_UPDATE_QUEST m_packet = new ProtobufPacket.CG_UPDATE_QUEST();
	public ProtobufPacket.CG_UPDATE_QUEST data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 531;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_UPDATE_QUEST.SerializeToBytes( m_packet );
	}
}

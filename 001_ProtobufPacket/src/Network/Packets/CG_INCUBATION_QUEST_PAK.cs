/*
 * Holds a CG_INCUBATION_QUEST message made with the wrapper, reports ID 325, and serializes
 * whatever data's caller set on it.
 */
using ProtobufPacket;

public class CG_INCUBATION_QUEST_PAK: ProtoPacket
{
    ProtobufPacket.CG_INCUBATION_QUEST m_packet = new ProtobufPacket.CG_INCUBATION_QUEST();
	public ProtobufPacket.CG_INCUBATION_QUEST data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 325;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_INCUBATION_QUEST.SerializeToBytes( m_packet );
	}
}

/*
 * Holds a single CG_MENTOR_TASK_AWARD instance; data exposes the live object, GetMessageID reports
 * 338, and GetPacketArray serializes whatever fields it holds.
 */
using ProtobufPacket;

public class CG_MENTOR_TASK_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_MENTOR_TASK_AWARD m_packet = new ProtobufPacket.CG_MENTOR_TASK_AWARD();
	public ProtobufPacket.CG_MENTOR_TASK_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 338;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_MENTOR_TASK_AWARD.SerializeToBytes( m_packet );
	}
}

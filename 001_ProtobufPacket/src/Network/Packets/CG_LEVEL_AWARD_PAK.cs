/*
 * Holds a CG_LEVEL_AWARD message made with the wrapper, reports ID 539, and serializes whatever
 * data's caller set on it.
 */
using ProtobufPacket;

public class CG_LEVEL_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_LEVEL_AWARD m_packet = new ProtobufPacket.CG_LEVEL_AWARD();
	public ProtobufPacket.CG_LEVEL_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 539;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_LEVEL_AWARD.SerializeToBytes( m_packet );
	}
}

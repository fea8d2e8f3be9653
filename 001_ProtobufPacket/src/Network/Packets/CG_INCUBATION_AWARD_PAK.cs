/*
 * Holds a CG_INCUBATION_AWARD message made with the wrapper, reports ID 324, and serializes
 * whatever data's caller set on it.
 */
using ProtobufPacket;

public class CG_INCUBATION_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_INCUBATION_AWARD m_packet = new ProtobufPacket.CG_INCUBATION_AWARD();
	public ProtobufPacket.CG_INCUBATION_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 324;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_INCUBATION_AWARD.SerializeToBytes( m_packet );
	}
}

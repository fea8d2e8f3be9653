/*
 * Holds a CG_INCUBATION_PHASE message made with the wrapper, reports ID 514, and serializes
 * whatever data's caller set on it.
 */
using ProtobufPacket;

public class CG_INCUBATION_PHASE_PAK: ProtoPacket
{
    ProtobufPacket.CG_INCUBATION_PHASE m_packet = new ProtobufPacket.CG_INCUBATION_PHASE();
	public ProtobufPacket.CG_INCUBATION_PHASE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 514;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_INCUBATION_PHASE.SerializeToBytes( m_packet );
	}
}

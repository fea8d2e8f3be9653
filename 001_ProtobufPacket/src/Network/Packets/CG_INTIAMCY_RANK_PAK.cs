/*
 * Holds a CG_INTIAMCY_RANK message made with the wrapper, reports ID 741, and serializes whatever
 * data's caller set on it.
 */
using ProtobufPacket;

public class CG_INTIAMCY_RANK_PAK: ProtoPacket
{
    ProtobufPacket.CG_INTIAMCY_RANK m_packet = new ProtobufPacket.CG_INTIAMCY_RANK();
	public ProtobufPacket.CG_INTIAMCY_RANK data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 741;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_INTIAMCY_RANK.SerializeToBytes( m_packet );
	}
}

/*
 * Wraps one CG_MASTER_RANK message: callers set fields through data, then GetPacketArray
 * serializes that same instance, tagged with ID 1102.
 */
using ProtobufPacket;

public class CG_MASTER_RANK_PAK: ProtoPacket
{
    ProtobufPacket.CG_MASTER_RANK m_packet = new ProtobufPacket.CG_MASTER_RANK();
	public ProtobufPacket.CG_MASTER_RANK data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1102;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_MASTER_RANK.SerializeToBytes( m_packet );
	}
}

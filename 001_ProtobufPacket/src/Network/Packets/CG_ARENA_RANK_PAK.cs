/*
 * Sends CG_ARENA_RANK as message 365 once NetworkLogic allows sending packets.
 */
using ProtobufPacket;

public class CG_ARENA_RANK_PAK: ProtoPacket
{
    ProtobufPacket.CG_ARENA_RANK m_packet = new ProtobufPacket.CG_ARENA_RANK();
	public ProtobufPacket.CG_ARENA_RANK data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 365;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ARENA_RANK.SerializeToBytes( m_packet );
	}
}

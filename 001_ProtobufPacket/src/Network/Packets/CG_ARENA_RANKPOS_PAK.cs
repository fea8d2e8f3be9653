/*
 * Wraps CG_ARENA_RANKPOS, sent as number 449, written as bytes 01 C1 in the header.
 */
using ProtobufPacket;

public class CG_ARENA_RANKPOS_PAK: ProtoPacket
{
    ProtobufPacket.CG_ARENA_RANKPOS m_packet = new ProtobufPacket.CG_ARENA_RANKPOS();
	public ProtobufPacket.CG_ARENA_RANKPOS data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 449;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ARENA_RANKPOS.SerializeToBytes( m_packet );
	}
}

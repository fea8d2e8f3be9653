/*
 * Sends CG_ARENA_MATCH_CANCEL as message 361. Its serialized body follows NetworkLogic's 6-byte
 * header.
 */
using ProtobufPacket;

public class CG_ARENA_MATCH_CANCEL_PAK: ProtoPacket
{
    ProtobufPacket.CG_ARENA_MATCH_CANCEL m_packet = new ProtobufPacket.CG_ARENA_MATCH_CANCEL();
	public ProtobufPacket.CG_ARENA_MATCH_CANCEL data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 361;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ARENA_MATCH_CANCEL.SerializeToBytes( m_packet );
	}
}

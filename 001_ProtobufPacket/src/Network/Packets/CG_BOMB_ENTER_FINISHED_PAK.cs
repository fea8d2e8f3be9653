/*
 * Holds one CG_BOMB_ENTER_FINISHED message built at construction; callers fill it via data,
 * GetPacketArray serializes it, and GetMessageID returns 122.
 */
using ProtobufPacket;

public class CG_BOMB_ENTER_FINISHED_PAK: ProtoPacket
{
    ProtobufPacket.CG_BOMB_ENTER_FINISHED m_packet = new ProtobufPacket.CG_BOMB_ENTER_FINISHED();
	public ProtobufPacket.CG_BOMB_ENTER_FINISHED data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 122;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_BOMB_ENTER_FINISHED.SerializeToBytes( m_packet );
	}
}

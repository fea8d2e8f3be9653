/*
 * Binds ID 756 to one CG_GIVE_PLATFORM_FRIEND_POINT message; whatever is set on it through data is
 * what GetPacketArray serializes into the returned bytes.
 */
using ProtobufPacket;

public class CG_GIVE_PLATFORM_FRIEND_POINT_PAK: ProtoPacket
{
    ProtobufPacket.CG_GIVE_PLATFORM_FRIEND_POINT m_packet = new ProtobufPacket.CG_GIVE_PLATFORM_FRIEND_POINT();
	public ProtobufPacket.CG_GIVE_PLATFORM_FRIEND_POINT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 756;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GIVE_PLATFORM_FRIEND_POINT.SerializeToBytes( m_packet );
	}
}

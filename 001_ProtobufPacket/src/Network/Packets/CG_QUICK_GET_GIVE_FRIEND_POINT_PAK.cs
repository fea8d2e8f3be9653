/*
 * Holds one CG_QUICK_GET_GIVE_FRIEND_POINT instance for the wrapper's lifetime; data hands out the
 * live object, GetMessageID reports 719, and GetPacketArray serializes its current fields.
 */
using ProtobufPacket;

public class CG_QUICK_GET_GIVE_FRIEND_POINT_PAK: ProtoPacket
{
    ProtobufPacket.CG_QUICK_GET_GIVE_FRIEND_POINT m_packet = new ProtobufPacket.CG_QUICK_GET_GIVE_FRIEND_POINT();
	public ProtobufPacket.CG_QUICK_GET_GIVE_FRIEND_POINT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 719;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_QUICK_GET_GIVE_FRIEND_POINT.SerializeToBytes( m_packet );
	}
}

/*
 * Holds one CG_UPDATE_COMMON_ACHIEVEMENT message that callers fill through data; GetMessageID
 * returns 528, and GetPacketArray serializes that same held message to bytes.
 */
using ProtobufPacket;

public class CG_UPDATE_COMMON_ACHIEVEMENT_PAK: ProtoPacket
{
    ProtobufPacket.CG_UPDATE_COMMON_ACHIEVEMENT m_packet = new ProtobufPacket.CG_UPDATE_COMMON_ACHIEVEMENT();
	public ProtobufPacket.CG_UPDATE_COMMON_ACHIEVEMENT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 528;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_UPDATE_COMMON_ACHIEVEMENT.SerializeToBytes( m_packet );
	}
}

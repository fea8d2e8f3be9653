/*
 * Holds one CG_SOCIALSPACE_COMMENT message that callers fill through data; GetMessageID returns
 * 455, and GetPacketArray serializes that held message to bytes.
 */
using ProtobufPacket;

public class CG_SOCIALSPACE_COMMENT_PAK: ProtoPacket
{
    ProtobufPacket.CG_SOCIALSPACE_COMMENT m_packet = new ProtobufPacket.CG_SOCIALSPACE_COMMENT();
	public ProtobufPacket.CG_SOCIALSPACE_COMMENT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 455;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SOCIALSPACE_COMMENT.SerializeToBytes( m_packet );
	}
}

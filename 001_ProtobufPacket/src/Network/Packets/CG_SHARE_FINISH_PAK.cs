/*
 * Holds one CG_SHARE_FINISH message filled through data; GetMessageID returns 979, and
 * GetPacketArray serializes the held message to bytes.
 */
using ProtobufPacket;

public class CG_SHARE_FINISH_PAK: ProtoPacket
{
    ProtobufPacket.CG_SHARE_FINISH m_packet = new ProtobufPacket.CG_SHARE_FINISH();
	public ProtobufPacket.CG_SHARE_FINISH data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 979;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SHARE_FINISH.SerializeToBytes( m_packet );
	}
}

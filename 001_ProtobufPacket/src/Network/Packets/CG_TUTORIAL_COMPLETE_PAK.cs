/*
 * Holds one CG_TUTORIAL_COMPLETE message that callers fill through data; GetMessageID returns 568,
 * and GetPacketArray serializes that held message to bytes.
 */
using ProtobufPacket;

public class CG_TUTORIAL_COMPLETE_PAK: ProtoPacket
{
    ProtobufPacket.CG_TUTORIAL_COMPLETE m_packet = new ProtobufPacket.CG_TUTORIAL_COMPLETE();
	public ProtobufPacket.CG_TUTORIAL_COMPLETE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 568;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_TUTORIAL_COMPLETE.SerializeToBytes( m_packet );
	}
}

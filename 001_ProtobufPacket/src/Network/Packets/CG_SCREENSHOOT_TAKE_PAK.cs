/*
 * Holds one CG_SCREENSHOOT_TAKE message that callers fill through data; GetMessageID returns 447,
 * and GetPacketArray serializes the held message to bytes.
 */
using ProtobufPacket;

public class CG_SCREENSHOOT_TAKE_PAK: ProtoPacket
{
    ProtobufPacket.CG_SCREENSHOOT_TAKE m_packet = new ProtobufPacket.CG_SCREENSHOOT_TAKE();
	public ProtobufPacket.CG_SCREENSHOOT_TAKE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 447;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SCREENSHOOT_TAKE.SerializeToBytes( m_packet );
	}
}

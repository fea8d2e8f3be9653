/*
 * Holds one CG_SOCIALSPACE_GIFTSET message that callers fill through data; GetMessageID returns
 * 501, and GetPacketArray serializes that held message to bytes.
 */
using ProtobufPacket;

public class CG_SOCIALSPACE_GIFTSET_PAK: ProtoPacket
{
    ProtobufPacket.CG_SOCIALSPACE_GIFTSET m_packet = new ProtobufPacket.CG_SOCIALSPACE_GIFTSET();
	public ProtobufPacket.CG_SOCIALSPACE_GIFTSET data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 501;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SOCIALSPACE_GIFTSET.SerializeToBytes( m_packet );
	}
}

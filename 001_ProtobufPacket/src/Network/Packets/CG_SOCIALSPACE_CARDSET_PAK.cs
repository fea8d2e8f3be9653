/*
 * Holds one CG_SOCIALSPACE_CARDSET message that callers fill through data; GetMessageID returns
 * 454, and GetPacketArray serializes that held message to bytes.
 */
using ProtobufPacket;

public class CG_SOCIALSPACE_CARDSET_PAK: ProtoPacket
{
    ProtobufPacket.CG_SOCIALSPACE_CARDSET m_packet = new ProtobufPacket.CG_SOCIALSPACE_CARDSET();
	public ProtobufPacket.CG_SOCIALSPACE_CARDSET data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 454;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SOCIALSPACE_CARDSET.SerializeToBytes( m_packet );
	}
}

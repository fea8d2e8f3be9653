/*
 * Holds one CG_SOCIALSPACE_CARDVIEW message that callers fill through data; GetMessageID returns
 * 506, and GetPacketArray serializes that held message to bytes.
 */
using ProtobufPacket;

public class CG_SOCIALSPACE_CARDVIEW_PAK: ProtoPacket
{
    ProtobufPacket.CG_SOCIALSPACE_CARDVIEW m_packet = new ProtobufPacket.CG_SOCIALSPACE_CARDVIEW();
	public ProtobufPacket.CG_SOCIALSPACE_CARDVIEW data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 506;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SOCIALSPACE_CARDVIEW.SerializeToBytes( m_packet );
	}
}

/*
 * Holds one CG_VIEW_HEADFRAME message that callers fill through data; GetMessageID returns 535,
 * and GetPacketArray serializes the held message to bytes.
 */
using ProtobufPacket;

public class CG_VIEW_HEADFRAME_PAK: ProtoPacket
{
    ProtobufPacket.CG_VIEW_HEADFRAME m_packet = new ProtobufPacket.CG_VIEW_HEADFRAME();
	public ProtobufPacket.CG_VIEW_HEADFRAME data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 535;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_VIEW_HEADFRAME.SerializeToBytes( m_packet );
	}
}

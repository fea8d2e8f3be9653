/*
 * Wraps one CG_CHANGE_CHATLINE message; fields set through data appear in GetPacketArray's bytes,
 * and GetMessageID returns 177.
 */
using ProtobufPacket;

public class CG_CHANGE_CHATLINE_PAK: ProtoPacket
{
    ProtobufPacket.CG_CHANGE_CHATLINE m_packet = new ProtobufPacket.CG_CHANGE_CHATLINE();
	public ProtobufPacket.CG_CHANGE_CHATLINE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 177;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CHANGE_CHATLINE.SerializeToBytes( m_packet );
	}
}

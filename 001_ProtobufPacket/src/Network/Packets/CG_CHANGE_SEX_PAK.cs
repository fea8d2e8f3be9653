/*
 * Keeps one CG_CHANGE_SEX message; fill it via data, GetPacketArray serializes it, and
 * GetMessageID returns 178.
 */
using ProtobufPacket;

public class CG_CHANGE_SEX_PAK: ProtoPacket
{
    ProtobufPacket.CG_CHANGE_SEX m_packet = new ProtobufPacket.CG_CHANGE_SEX();
	public ProtobufPacket.CG_CHANGE_SEX data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 178;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CHANGE_SEX.SerializeToBytes( m_packet );
	}
}

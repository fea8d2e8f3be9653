/*
 * Holds a single CG_REQ_DAILY_SIGN instance; data hands out the live object, GetMessageID reports
 * 408, and GetPacketArray serializes its current fields.
 */
using ProtobufPacket;

public class CG_REQ_DAILY_SIGN_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_DAILY_SIGN m_packet = new ProtobufPacket.CG_REQ_DAILY_SIGN();
	public ProtobufPacket.CG_REQ_DAILY_SIGN data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 408;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_DAILY_SIGN.SerializeToBytes( m_packet );
	}
}

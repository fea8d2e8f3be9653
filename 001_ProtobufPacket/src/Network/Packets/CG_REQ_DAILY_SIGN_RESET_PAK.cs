/*
 * Wraps one CG_REQ_DAILY_SIGN_RESET message: changes made through data appear in the bytes
 * GetPacketArray returns, which are sent under message ID 409.
 */
using ProtobufPacket;

public class CG_REQ_DAILY_SIGN_RESET_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_DAILY_SIGN_RESET m_packet = new ProtobufPacket.CG_REQ_DAILY_SIGN_RESET();
	public ProtobufPacket.CG_REQ_DAILY_SIGN_RESET data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 409;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_DAILY_SIGN_RESET.SerializeToBytes( m_packet );
	}
}

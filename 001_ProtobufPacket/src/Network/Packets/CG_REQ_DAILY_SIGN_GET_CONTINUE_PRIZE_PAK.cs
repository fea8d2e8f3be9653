/*
 * Wraps one CG_REQ_DAILY_SIGN_GET_CONTINUE_PRIZE message: callers populate it through data, then
 * GetPacketArray serializes that same instance, which GetMessageID identifies on the wire as
 * message 405.
 */
using ProtobufPacket;

public class CG_REQ_DAILY_SIGN_GET_CONTINUE_PRIZE_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_DAILY_SIGN_GET_CONTINUE_PRIZE m_packet = new ProtobufPacket.CG_REQ_DAILY_SIGN_GET_CONTINUE_PRIZE();
	public ProtobufPacket.CG_REQ_DAILY_SIGN_GET_CONTINUE_PRIZE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 405;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_DAILY_SIGN_GET_CONTINUE_PRIZE.SerializeToBytes( m_packet );
	}
}

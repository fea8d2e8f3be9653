/*
 * Carries CG_ACTIVITY_DAILY_SIGN_AWARD under number 97. SendPacket queues it, and FlushSendQueue
 * serializes and frames it once sending is allowed.
 */
using ProtobufPacket;

public class CG_ACTIVITY_DAILY_SIGN_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_ACTIVITY_DAILY_SIGN_AWARD m_packet = new ProtobufPacket.CG_ACTIVITY_DAILY_SIGN_AWARD();
	public ProtobufPacket.CG_ACTIVITY_DAILY_SIGN_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 97;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ACTIVITY_DAILY_SIGN_AWARD.SerializeToBytes( m_packet );
	}
}

/*
 * Wraps CG_ACTIVITY_DAILY_SIGN_PHASE: fill data, then pass this wrapper to
 * NetworkLogic.SendPacket, which frames it as message 98.
 */
using ProtobufPacket;

public class CG_ACTIVITY_DAILY_SIGN_PHASE_PAK: ProtoPacket
{
    ProtobufPacket.CG_ACTIVITY_DAILY_SIGN_PHASE m_packet = new ProtobufPacket.CG_ACTIVITY_DAILY_SIGN_PHASE();
	public ProtobufPacket.CG_ACTIVITY_DAILY_SIGN_PHASE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 98;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ACTIVITY_DAILY_SIGN_PHASE.SerializeToBytes( m_packet );
	}
}

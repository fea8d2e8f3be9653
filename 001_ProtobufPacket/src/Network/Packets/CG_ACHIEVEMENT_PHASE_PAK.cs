/*
 * Sends CG_ACHIEVEMENT_PHASE under number 191. The body is serialized at flush time, so later
 * edits to data still count.
 */
using ProtobufPacket;

public class CG_ACHIEVEMENT_PHASE_PAK: ProtoPacket
{
    ProtobufPacket.CG_ACHIEVEMENT_PHASE m_packet = new ProtobufPacket.CG_ACHIEVEMENT_PHASE();
	public ProtobufPacket.CG_ACHIEVEMENT_PHASE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 191;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ACHIEVEMENT_PHASE.SerializeToBytes( m_packet );
	}
}

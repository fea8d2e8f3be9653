/*
 * Wraps a CG_DEFENDER_LEAVE message; fill it via data, then GetPacketArray serializes it, with
 * GetMessageID returning 204.
 */
using ProtobufPacket;

public class CG_DEFENDER_LEAVE_PAK: ProtoPacket
{
    ProtobufPacket.CG_DEFENDER_LEAVE m_packet = new ProtobufPacket.CG_DEFENDER_LEAVE();
	public ProtobufPacket.CG_DEFENDER_LEAVE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 204;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_DEFENDER_LEAVE.SerializeToBytes( m_packet );
	}
}

/*
 * Holds one CG_SPOTDIFF_LEAVE message that callers fill through data; GetMessageID returns 461,
 * and GetPacketArray serializes the held message to bytes.
 */
using ProtobufPacket;

public class CG_SPOTDIFF_LEAVE_PAK: ProtoPacket
{
    ProtobufPacket.CG_SPOTDIFF_LEAVE m_packet = new ProtobufPacket.CG_SPOTDIFF_LEAVE();
	public ProtobufPacket.CG_SPOTDIFF_LEAVE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 461;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SPOTDIFF_LEAVE.SerializeToBytes( m_packet );
	}
}

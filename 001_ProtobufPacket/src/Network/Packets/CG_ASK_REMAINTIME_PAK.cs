/*
 * Holds one CG_ASK_REMAINTIME message that data exposes for editing; GetPacketArray serializes its
 * current state, and GetMessageID returns 107.
 */
using ProtobufPacket;

public class CG_ASK_REMAINTIME_PAK: ProtoPacket
{
    ProtobufPacket.CG_ASK_REMAINTIME m_packet = new ProtobufPacket.CG_ASK_REMAINTIME();
	public ProtobufPacket.CG_ASK_REMAINTIME data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 107;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ASK_REMAINTIME.SerializeToBytes( m_packet );
	}
}

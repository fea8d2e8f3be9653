/*
 * Holds one CG_ROLEMASK_STOP message that callers fill through data; GetMessageID returns 475, and
 * GetPacketArray serializes the held message to bytes.
 */
using ProtobufPacket;

public class CG_ROLEMASK_STOP_PAK: ProtoPacket
{
    ProtobufPacket.CG_ROLEMASK_STOP m_packet = new ProtobufPacket.CG_ROLEMASK_STOP();
	public ProtobufPacket.CG_ROLEMASK_STOP data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 475;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ROLEMASK_STOP.SerializeToBytes( m_packet );
	}
}

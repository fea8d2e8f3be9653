/*
 * Holds one CG_RT_SWITH_MODE message that callers fill through data; GetMessageID returns 440, and
 * GetPacketArray serializes the held message to bytes.
 */
using ProtobufPacket;

public class CG_RT_SWITH_MODE_PAK: ProtoPacket
{
    ProtobufPacket.CG_RT_SWITH_MODE m_packet = new ProtobufPacket.CG_RT_SWITH_MODE();
	public ProtobufPacket.CG_RT_SWITH_MODE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 440;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_RT_SWITH_MODE.SerializeToBytes( m_packet );
	}
}

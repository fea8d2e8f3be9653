/*
 * Wraps one CG_PANDORA_QUARTZ_GIFT message: callers fill it through data, and GetPacketArray
 * serializes that same instance under message ID 346.
 */
using ProtobufPacket;

public class CG_PANDORA_QUARTZ_GIFT_PAK: ProtoPacket
{
    ProtobufPacket.CG_PANDORA_QUARTZ_GIFT m_packet = new ProtobufPacket.CG_PANDORA_QUARTZ_GIFT();
	public ProtobufPacket.CG_PANDORA_QUARTZ_GIFT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 346;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_PANDORA_QUARTZ_GIFT.SerializeToBytes( m_packet );
	}
}

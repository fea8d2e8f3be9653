/*
 * Wraps one CG_LUCKEMPEROR_AWARD message: callers fill it through data, and GetPacketArray
 * serializes that same instance under message ID 855.
 */
using ProtobufPacket;

public class CG_LUCKEMPEROR_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_LUCKEMPEROR_AWARD m_packet = new ProtobufPacket.CG_LUCKEMPEROR_AWARD();
	public ProtobufPacket.CG_LUCKEMPEROR_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 855;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_LUCKEMPEROR_AWARD.SerializeToBytes( m_packet );
	}
}

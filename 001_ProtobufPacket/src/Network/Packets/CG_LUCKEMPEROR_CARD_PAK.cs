/*
 * Holds a single CG_LUCKEMPEROR_CARD created with the wrapper; data returns that live object,
 * GetMessageID reports 849, and GetPacketArray serializes its current fields.
 */
using ProtobufPacket;

public class CG_LUCKEMPEROR_CARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_LUCKEMPEROR_CARD m_packet = new ProtobufPacket.CG_LUCKEMPEROR_CARD();
	public ProtobufPacket.CG_LUCKEMPEROR_CARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 849;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_LUCKEMPEROR_CARD.SerializeToBytes( m_packet );
	}
}

/*
 * Holds a CG_LOTTERY_DRAW message made with the wrapper, reports ID 829, and serializes whatever
 * data's caller set on it.
 */
using ProtobufPacket;

public class CG_LOTTERY_DRAW_PAK: ProtoPacket
{
    ProtobufPacket.CG_LOTTERY_DRAW m_packet = new ProtobufPacket.CG_LOTTERY_DRAW();
	public ProtobufPacket.CG_LOTTERY_DRAW data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 829;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_LOTTERY_DRAW.SerializeToBytes( m_packet );
	}
}

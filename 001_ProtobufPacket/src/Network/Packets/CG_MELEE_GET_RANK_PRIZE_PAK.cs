/*
 * Wraps one CG_MELEE_GET_RANK_PRIZE message: changes made through data appear in the bytes
 * GetPacketArray produces, sent under message ID 333.
 */
using ProtobufPacket;

public class CG_MELEE_GET_RANK_PRIZE_PAK: ProtoPacket
{
    ProtobufPacket.CG_MELEE_GET_RANK_PRIZE m_packet = new ProtobufPacket.CG_MELEE_GET_RANK_PRIZE();
	public ProtobufPacket.CG_MELEE_GET_RANK_PRIZE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 333;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_MELEE_GET_RANK_PRIZE.SerializeToBytes( m_packet );
	}
}

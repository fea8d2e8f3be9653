/*
 * Holds one CG_RECHARGE instance; data exposes the live object, GetMessageID reports 493, and
 * GetPacketArray serializes whatever fields it holds.
 */
using ProtobufPacket;

public class CG_RECHARGE_PAK: ProtoPacket
{
    ProtobufPacket.CG_RECHARGE m_packet = new ProtobufPacket.CG_RECHARGE();
	public ProtobufPacket.CG_RECHARGE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 493;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_RECHARGE.SerializeToBytes( m_packet );
	}
}

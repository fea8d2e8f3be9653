/*
 * Pairs id 383 with a CG_CARD_CALL payload; data returns the payload itself, and GetPacketArray
 * serializes its current fields.
 */
using ProtobufPacket;

public class CG_CARD_CALL_PAK: ProtoPacket
{
    ProtobufPacket.CG_CARD_CALL m_packet = new ProtobufPacket.CG_CARD_CALL();
	public ProtobufPacket.CG_CARD_CALL data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 383;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CARD_CALL.SerializeToBytes( m_packet );
	}
}

/*
 * Holds a single CG_MELEE_CANCEL_MATCH created with the wrapper; data returns it by reference,
 * GetMessageID reports 332, and GetPacketArray serializes its current state.
 */
using ProtobufPacket;

public class CG_MELEE_CANCEL_MATCH_PAK: ProtoPacket
{
    ProtobufPacket.CG_MELEE_CANCEL_MATCH m_packet = new ProtobufPacket.CG_MELEE_CANCEL_MATCH();
	public ProtobufPacket.CG_MELEE_CANCEL_MATCH data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 332;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_MELEE_CANCEL_MATCH.SerializeToBytes( m_packet );
	}
}

/*
 * Wraps one CG_REPUTATION_AWARD message: callers set fields through data, then GetPacketArray
 * serializes that same instance under message ID 579.
 */
using ProtobufPacket;

public class CG_REPUTATION_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_REPUTATION_AWARD m_packet = new ProtobufPacket.CG_REPUTATION_AWARD();
	public ProtobufPacket.CG_REPUTATION_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 579;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REPUTATION_AWARD.SerializeToBytes( m_packet );
	}
}

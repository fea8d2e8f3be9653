/*
 * Carries a CG_ACHIEVEMENT_AWARD message. NetworkLogic's Frame puts 96 in the header's last two
 * bytes, big-endian.
 */
using ProtobufPacket;

public class CG_ACHIEVEMENT_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_ACHIEVEMENT_AWARD m_packet = new ProtobufPacket.CG_ACHIEVEMENT_AWARD();
	public ProtobufPacket.CG_ACHIEVEMENT_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 96;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ACHIEVEMENT_AWARD.SerializeToBytes( m_packet );
	}
}

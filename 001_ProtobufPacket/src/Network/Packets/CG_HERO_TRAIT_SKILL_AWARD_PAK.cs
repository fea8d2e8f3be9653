/*
 * Sends under ID 619 the single CG_HERO_TRAIT_SKILL_AWARD message it creates; data returns that
 * instance, and GetPacketArray serializes it as currently filled.
 */
using ProtobufPacket;

public class CG_HERO_TRAIT_SKILL_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_HERO_TRAIT_SKILL_AWARD m_packet = new ProtobufPacket.CG_HERO_TRAIT_SKILL_AWARD();
	public ProtobufPacket.CG_HERO_TRAIT_SKILL_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 619;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_HERO_TRAIT_SKILL_AWARD.SerializeToBytes( m_packet );
	}
}

/*
 * Sends under ID 613 the single CG_HERO_TRAIT_SKILL_LEVELUP message it creates; data returns that
 * instance, and GetPacketArray serializes it as currently filled.
 */
using ProtobufPacket;

public class CG_HERO_TRAIT_SKILL_LEVELUP_PAK: ProtoPacket
{
    ProtobufPacket.CG_HERO_TRAIT_SKILL_LEVELUP m_packet = new ProtobufPacket.CG_HERO_TRAIT_SKILL_LEVELUP();
	public ProtobufPacket.CG_HERO_TRAIT_SKILL_LEVELUP data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 613;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_HERO_TRAIT_SKILL_LEVELUP.SerializeToBytes( m_packet );
	}
}

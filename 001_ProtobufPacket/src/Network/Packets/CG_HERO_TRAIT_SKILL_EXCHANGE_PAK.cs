/*
 * Sends under ID 315 the single CG_HERO_TRAIT_SKILL_EXCHANGE message it creates; data returns that
 * instance, and GetPacketArray serializes it as currently filled.
 */
using ProtobufPacket;

public class CG_HERO_TRAIT_SKILL_EXCHANGE_PAK: ProtoPacket
{
    ProtobufPacket.CG_HERO_TRAIT_SKILL_EXCHANGE m_packet = new ProtobufPacket.CG_HERO_TRAIT_SKILL_EXCHANGE();
	public ProtobufPacket.CG_HERO_TRAIT_SKILL_EXCHANGE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 315;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_HERO_TRAIT_SKILL_EXCHANGE.SerializeToBytes( m_packet );
	}
}

/*
 * Gives one CG_HERO_RELAXANIM message the ID 566 and serializes it in GetPacketArray after callers
 * fill it through data.
 */
using ProtobufPacket;

public class CG_HERO_RELAXANIM_PAK: ProtoPacket
{
    ProtobufPacket.CG_HERO_RELAXANIM m_packet = new ProtobufPacket.CG_HERO_RELAXANIM();
	public ProtobufPacket.CG_HERO_RELAXANIM data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 566;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_HERO_RELAXANIM.SerializeToBytes( m_packet );
	}
}

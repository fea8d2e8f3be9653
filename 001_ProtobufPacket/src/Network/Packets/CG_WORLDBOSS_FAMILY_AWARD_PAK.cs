/*
 * Holds one CG_WORLDBOSS_FAMILY_AWARD message that callers fill through data; GetMessageID returns
 * 1097, and GetPacketArray serializes that same held message to bytes.
 */
using ProtobufPacket;

public class CG_WORLDBOSS_FAMILY_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_WORLDBOSS_FAMILY_AWARD m_packet = new ProtobufPacket.CG_WORLDBOSS_FAMILY_AWARD();
	public ProtobufPacket.CG_WORLDBOSS_FAMILY_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1097;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_WORLDBOSS_FAMILY_AWARD.SerializeToBytes( m_packet );
	}
}

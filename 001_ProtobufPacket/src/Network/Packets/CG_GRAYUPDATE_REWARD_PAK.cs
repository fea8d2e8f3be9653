/*
 * Carries one CG_GRAYUPDATE_REWARD message, filled through data, and returns it serialized from
 * GetPacketArray with the fixed ID 255.
 */
using ProtobufPacket;

public class CG_GRAYUPDATE_REWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_GRAYUPDATE_REWARD m_packet = new ProtobufPacket.CG_GRAYUPDATE_REWARD();
	public ProtobufPacket.CG_GRAYUPDATE_REWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 255;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GRAYUPDATE_REWARD.SerializeToBytes( m_packet );
	}
}

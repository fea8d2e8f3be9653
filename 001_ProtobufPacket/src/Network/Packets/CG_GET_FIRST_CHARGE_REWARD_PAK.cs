/*
 * Binds ID 524 to one CG_GET_FIRST_CHARGE_REWARD message; whatever is set on it through data is
 * what GetPacketArray serializes into bytes.
 */
using ProtobufPacket;

public class CG_GET_FIRST_CHARGE_REWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_GET_FIRST_CHARGE_REWARD m_packet = new ProtobufPacket.CG_GET_FIRST_CHARGE_REWARD();
	public ProtobufPacket.CG_GET_FIRST_CHARGE_REWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 524;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GET_FIRST_CHARGE_REWARD.SerializeToBytes( m_packet );
	}
}

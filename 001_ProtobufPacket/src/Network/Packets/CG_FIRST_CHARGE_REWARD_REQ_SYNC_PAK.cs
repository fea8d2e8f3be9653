/*
 * Keeps one CG_FIRST_CHARGE_REWARD_REQ_SYNC message, created with the wrapper and exposed by data,
 * and serializes it on GetPacketArray under message ID 242.
 */
using ProtobufPacket;

public class CG_FIRST_CHARGE_REWARD_REQ_SYNC_PAK: ProtoPacket
{
    ProtobufPacket.CG_FIRST_CHARGE_REWARD_REQ_SYNC m_packet = new ProtobufPacket.CG_FIRST_CHARGE_REWARD_REQ_SYNC();
	public ProtobufPacket.CG_FIRST_CHARGE_REWARD_REQ_SYNC data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 242;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_FIRST_CHARGE_REWARD_REQ_SYNC.SerializeToBytes( m_packet );
	}
}

/*
 * Wraps one CG_ASYNC_PVP_GET_AWARD_BOX message; GetPacketArray serializes the instance data
 * exposes, so fields must be set first, and the id is 112.
 */
using ProtobufPacket;

public class CG_ASYNC_PVP_GET_AWARD_BOX_PAK: ProtoPacket
{
    ProtobufPacket.CG_ASYNC_PVP_GET_AWARD_BOX m_packet = new ProtobufPacket.CG_ASYNC_PVP_GET_AWARD_BOX();
	public ProtobufPacket.CG_ASYNC_PVP_GET_AWARD_BOX data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 112;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ASYNC_PVP_GET_AWARD_BOX.SerializeToBytes( m_packet );
	}
}

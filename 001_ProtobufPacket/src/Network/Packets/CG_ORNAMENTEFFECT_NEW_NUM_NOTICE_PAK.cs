/*
 * Holds one CG_ORNAMENTEFFECT_NEW_NUM_NOTICE instance for the wrapper's lifetime; data exposes it
 * by reference, GetMessageID reports 609, and GetPacketArray serializes its current fields.
 */
using ProtobufPacket;

public class CG_ORNAMENTEFFECT_NEW_NUM_NOTICE_PAK: ProtoPacket
{
    ProtobufPacket.CG_ORNAMENTEFFECT_NEW_NUM_NOTICE m_packet = new ProtobufPacket.CG_ORNAMENTEFFECT_NEW_NUM_NOTICE();
	public ProtobufPacket.CG_ORNAMENTEFFECT_NEW_NUM_NOTICE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 609;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ORNAMENTEFFECT_NEW_NUM_NOTICE.SerializeToBytes( m_packet );
	}
}

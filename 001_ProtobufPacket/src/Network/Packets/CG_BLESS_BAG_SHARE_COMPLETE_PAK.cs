/*
 * Carries a CG_BLESS_BAG_SHARE_COMPLETE message created with the packet; fields set via data
 * appear in GetPacketArray's serialized bytes, and the id is 118.
 */
using ProtobufPacket;

public class CG_BLESS_BAG_SHARE_COMPLETE_PAK: ProtoPacket
{
    ProtobufPacket.CG_BLESS_BAG_SHARE_COMPLETE m_packet = new ProtobufPacket.CG_BLESS_BAG_SHARE_COMPLETE();
	public ProtobufPacket.CG_BLESS_BAG_SHARE_COMPLETE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 118;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_BLESS_BAG_SHARE_COMPLETE.SerializeToBytes( m_packet );
	}
}

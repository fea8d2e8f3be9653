/*
 * Pairs id 782 with a CG_BUY_SCREENSHOOT_PSITEM payload built at construction; callers fill it
 * through data before GetPacketArray serializes it to bytes.
 */
using ProtobufPacket;

public class CG_BUY_SCREENSHOOT_PSITEM_PAK: ProtoPacket
{
    ProtobufPacket.CG_BUY_SCREENSHOOT_PSITEM m_packet = new ProtobufPacket.CG_BUY_SCREENSHOOT_PSITEM();
	public ProtobufPacket.CG_BUY_SCREENSHOOT_PSITEM data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 782;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_BUY_SCREENSHOOT_PSITEM.SerializeToBytes( m_packet );
	}
}

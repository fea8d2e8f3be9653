/*
 * Wraps a single CG_EMOJ_SHOP_REQ message under ID 234; edits made through data change the output,
 * because GetPacketArray serializes the same instance.
 */
using ProtobufPacket;

public class CG_EMOJ_SHOP_REQ_PAK: ProtoPacket
{
    ProtobufPacket.CG_EMOJ_SHOP_REQ m_packet = new ProtobufPacket.CG_EMOJ_SHOP_REQ();
	public ProtobufPacket.CG_EMOJ_SHOP_REQ data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 234;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_EMOJ_SHOP_REQ.SerializeToBytes( m_packet );
	}
}

/*
 * Wraps a single CG_ENTER_TREASURESSHOP message under ID 235; edits made through data change the
 * output, because GetPacketArray serializes the same instance.
 */
using ProtobufPacket;

public class CG_ENTER_TREASURESSHOP_PAK: ProtoPacket
{
    ProtobufPacket.CG_ENTER_TREASURESSHOP m_packet = new ProtobufPacket.CG_ENTER_TREASURESSHOP();
	public ProtobufPacket.CG_ENTER_TREASURESSHOP data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 235;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ENTER_TREASURESSHOP.SerializeToBytes( m_packet );
	}
}

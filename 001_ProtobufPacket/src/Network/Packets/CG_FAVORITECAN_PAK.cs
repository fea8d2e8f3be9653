/*
 * Pairs message ID 1061 with one CG_FAVORITECAN instance, which callers fill via data and
 * GetPacketArray turns into bytes.
 */
using ProtobufPacket;

public class CG_FAVORITECAN_PAK: ProtoPacket
{
    ProtobufPacket.CG_FAVORITECAN m_packet = new ProtobufPacket.CG_FAVORITECAN();
	public ProtobufPacket.CG_FAVORITECAN data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1061;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_FAVORITECAN.SerializeToBytes( m_packet );
	}
}

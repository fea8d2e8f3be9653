/*
 * Wraps one CG_BLESS_BAG_SHARE_REQUIRE_URL message; data returns it for filling, GetPacketArray
 * serializes whatever it holds at that moment, and GetMessageID returns 119.
 */
using ProtobufPacket;

public class CG_BLESS_BAG_SHARE_REQUIRE_URL_PAK: ProtoPacket
{
    ProtobufPacket.CG_BLESS_BAG_SHARE_REQUIRE_URL m_packet = new ProtobufPacket.CG_BLESS_BAG_SHARE_REQUIRE_URL();
	public ProtobufPacket.CG_BLESS_BAG_SHARE_REQUIRE_URL data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 119;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_BLESS_BAG_SHARE_REQUIRE_URL.SerializeToBytes( m_packet );
	}
}

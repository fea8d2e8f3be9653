/*
 * Holds one CG_CARDLOVE_CHOOSE message for filling via data; GetPacketArray serializes it, and
 * GetMessageID returns 126.
 */
using ProtobufPacket;

public class CG_CARDLOVE_CHOOSE_PAK: ProtoPacket
{
    ProtobufPacket.CG_CARDLOVE_CHOOSE m_packet = new ProtobufPacket.CG_CARDLOVE_CHOOSE();
	public ProtobufPacket.CG_CARDLOVE_CHOOSE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 126;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CARDLOVE_CHOOSE.SerializeToBytes( m_packet );
	}
}

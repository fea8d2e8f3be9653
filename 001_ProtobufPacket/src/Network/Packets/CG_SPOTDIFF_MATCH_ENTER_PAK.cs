/*
 * Holds one CG_SPOTDIFF_MATCH_ENTER message that callers fill through data; GetMessageID returns
 * 696, and GetPacketArray serializes that held message to bytes.
 */
using ProtobufPacket;

public class CG_SPOTDIFF_MATCH_ENTER_PAK: ProtoPacket
{
    ProtobufPacket.CG_SPOTDIFF_MATCH_ENTER m_packet = new ProtobufPacket.CG_SPOTDIFF_MATCH_ENTER();
	public ProtobufPacket.CG_SPOTDIFF_MATCH_ENTER data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 696;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SPOTDIFF_MATCH_ENTER.SerializeToBytes( m_packet );
	}
}

/*
 * Holds one CG_SPOTDIFF_MATCH_CANCEL message that callers fill through data; GetMessageID returns
 * 698, and GetPacketArray serializes that held message to bytes.
 */
using ProtobufPacket;

public class CG_SPOTDIFF_MATCH_CANCEL_PAK: ProtoPacket
{
    ProtobufPacket.CG_SPOTDIFF_MATCH_CANCEL m_packet = new ProtobufPacket.CG_SPOTDIFF_MATCH_CANCEL();
	public ProtobufPacket.CG_SPOTDIFF_MATCH_CANCEL data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 698;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SPOTDIFF_MATCH_CANCEL.SerializeToBytes( m_packet );
	}
}

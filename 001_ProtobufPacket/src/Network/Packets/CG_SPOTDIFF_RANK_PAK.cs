/*
 * Holds one CG_SPOTDIFF_RANK message that callers fill through data; GetMessageID returns 706, and
 * GetPacketArray serializes the held message to bytes.
 */
using ProtobufPacket;

public class CG_SPOTDIFF_RANK_PAK: ProtoPacket
{
    ProtobufPacket.CG_SPOTDIFF_RANK m_packet = new ProtobufPacket.CG_SPOTDIFF_RANK();
	public ProtobufPacket.CG_SPOTDIFF_RANK data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 706;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SPOTDIFF_RANK.SerializeToBytes( m_packet );
	}
}

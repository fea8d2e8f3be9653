/*
 * Holds one CG_SPOTDIFF_CHOOSE message that callers fill through data; GetMessageID returns 702,
 * and GetPacketArray serializes the held message to bytes.
 */
using ProtobufPacket;

public class CG_SPOTDIFF_CHOOSE_PAK: ProtoPacket
{
    ProtobufPacket.CG_SPOTDIFF_CHOOSE m_packet = new ProtobufPacket.CG_SPOTDIFF_CHOOSE();
	public ProtobufPacket.CG_SPOTDIFF_CHOOSE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 702;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SPOTDIFF_CHOOSE.SerializeToBytes( m_packet );
	}
}

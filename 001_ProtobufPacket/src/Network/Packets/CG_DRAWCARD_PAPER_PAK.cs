/*
 * Carries a CG_DRAWCARD_PAPER message built at construction; data exposes it for filling,
 * GetPacketArray serializes it, and GetMessageID returns 209.
 */
using ProtobufPacket;

public class CG_DRAWCARD_PAPER_PAK: ProtoPacket
{
    ProtobufPacket.CG_DRAWCARD_PAPER m_packet = new ProtobufPacket.CG_DRAWCARD_PAPER();
	public ProtobufPacket.CG_DRAWCARD_PAPER data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 209;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_DRAWCARD_PAPER.SerializeToBytes( m_packet );
	}
}

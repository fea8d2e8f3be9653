/*
 * Holds a single CG_RECALL_FRINED created with the wrapper; data returns it by reference,
 * GetMessageID reports 357, and GetPacketArray serializes its contents.
 */
using ProtobufPacket;

public class CG_RECALL_FRINED_PAK: ProtoPacket
{
    ProtobufPacket.CG_RECALL_FRINED m_packet = new ProtobufPacket.CG_RECALL_FRINED();
	public ProtobufPacket.CG_RECALL_FRINED data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 357;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_RECALL_FRINED.SerializeToBytes( m_packet );
	}
}

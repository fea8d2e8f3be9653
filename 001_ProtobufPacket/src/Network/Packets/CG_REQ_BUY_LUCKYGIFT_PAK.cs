/*
 * Holds one CG_REQ_BUY_LUCKYGIFT instance; data returns it by reference, GetMessageID reports 402,
 * and GetPacketArray serializes whatever fields were set.
 */
using ProtobufPacket;

public class CG_REQ_BUY_LUCKYGIFT_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_BUY_LUCKYGIFT m_packet = new ProtobufPacket.CG_REQ_BUY_LUCKYGIFT();
	public ProtobufPacket.CG_REQ_BUY_LUCKYGIFT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 402;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_BUY_LUCKYGIFT.SerializeToBytes( m_packet );
	}
}

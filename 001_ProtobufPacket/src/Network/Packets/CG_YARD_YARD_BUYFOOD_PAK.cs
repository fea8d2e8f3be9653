/*
 * Wraps one CG_YARD_YARD_BUYFOOD message: callers fill it through data, GetMessageID returns 561,
 * and GetPacketArray serializes the current contents to bytes.
 */
using ProtobufPacket;

public class CG_YARD_YARD_BUYFOOD_PAK: ProtoPacket
{
    ProtobufPacket.CG_YARD_YARD_BUYFOOD m_packet = new ProtobufPacket.CG_YARD_YARD_BUYFOOD();
	public ProtobufPacket.CG_YARD_YARD_BUYFOOD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 561;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_YARD_YARD_BUYFOOD.SerializeToBytes( m_packet );
	}
}

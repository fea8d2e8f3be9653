/*
 * Wraps one CG_YARD_CHANGE_DECO message: fields are filled through data, GetMessageID returns 726,
 * and GetPacketArray serializes the current contents.
 */
using ProtobufPacket;

public class CG_YARD_CHANGE_DECO_PAK: ProtoPacket
{
    ProtobufPacket.CG_YARD_CHANGE_DECO m_packet = new ProtobufPacket.CG_YARD_CHANGE_DECO();
	public ProtobufPacket.CG_YARD_CHANGE_DECO data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 726;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_YARD_CHANGE_DECO.SerializeToBytes( m_packet );
	}
}

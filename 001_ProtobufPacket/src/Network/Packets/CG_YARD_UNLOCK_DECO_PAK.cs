/*
 * Wraps one CG_YARD_UNLOCK_DECO message: fields are filled through data, GetMessageID returns 724,
 * and GetPacketArray turns it into bytes.
 */
using ProtobufPacket;

public class CG_YARD_UNLOCK_DECO_PAK: ProtoPacket
{
    ProtobufPacket.CG_YARD_UNLOCK_DECO m_packet = new ProtobufPacket.CG_YARD_UNLOCK_DECO();
	public ProtobufPacket.CG_YARD_UNLOCK_DECO data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 724;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_YARD_UNLOCK_DECO.SerializeToBytes( m_packet );
	}
}

/*
 * Holds a CG_INTIMACY_TITLE message made with the wrapper, reports ID 329, and serializes whatever
 * data's caller set on it.
 */
using ProtobufPacket;

public class CG_INTIMACY_TITLE_PAK: ProtoPacket
{
    ProtobufPacket.CG_INTIMACY_TITLE m_packet = new ProtobufPacket.CG_INTIMACY_TITLE();
	public ProtobufPacket.CG_INTIMACY_TITLE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 329;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_INTIMACY_TITLE.SerializeToBytes( m_packet );
	}
}

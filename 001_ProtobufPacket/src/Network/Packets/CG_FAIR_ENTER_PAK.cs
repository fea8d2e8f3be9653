/*
 * Pairs message ID 236 with one CG_FAIR_ENTER instance, which callers fill via data and
 * GetPacketArray turns into bytes.
 */
using ProtobufPacket;

public class CG_FAIR_ENTER_PAK: ProtoPacket
{
    ProtobufPacket.CG_FAIR_ENTER m_packet = new ProtobufPacket.CG_FAIR_ENTER();
	public ProtobufPacket.CG_FAIR_ENTER data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 236;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_FAIR_ENTER.SerializeToBytes( m_packet );
	}
}

/*
 * Holds one CG_DEFENDER_ENTER message; fields set through data end up in GetPacketArray's bytes,
 * and GetMessageID returns 201.
 */
using ProtobufPacket;

public class CG_DEFENDER_ENTER_PAK: ProtoPacket
{
    ProtobufPacket.CG_DEFENDER_ENTER m_packet = new ProtobufPacket.CG_DEFENDER_ENTER();
	public ProtobufPacket.CG_DEFENDER_ENTER data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 201;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_DEFENDER_ENTER.SerializeToBytes( m_packet );
	}
}

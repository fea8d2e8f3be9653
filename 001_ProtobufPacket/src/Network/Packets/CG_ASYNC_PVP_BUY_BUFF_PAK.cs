/*
 * Keeps one CG_ASYNC_PVP_BUY_BUFF message alive with the packet; data returns it for filling,
 * GetPacketArray serializes it, GetMessageID returns 109.
 */
using ProtobufPacket;

public class CG_ASYNC_PVP_BUY_BUFF_PAK: ProtoPacket
{
    ProtobufPacket.CG_ASYNC_PVP_BUY_BUFF m_packet = new ProtobufPacket.CG_ASYNC_PVP_BUY_BUFF();
	public ProtobufPacket.CG_ASYNC_PVP_BUY_BUFF data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 109;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ASYNC_PVP_BUY_BUFF.SerializeToBytes( m_packet );
	}
}

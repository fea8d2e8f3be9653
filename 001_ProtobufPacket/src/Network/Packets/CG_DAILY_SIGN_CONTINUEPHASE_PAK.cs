/*
 * Wraps a CG_DAILY_SIGN_CONTINUEPHASE message built with the packet; data returns that same
 * instance, GetPacketArray serializes its current fields, and GetMessageID returns 193.
 */
using ProtobufPacket;

public class CG_DAILY_SIGN_CONTINUEPHASE_PAK: ProtoPacket
{
    ProtobufPacket.CG_DAILY_SIGN_CONTINUEPHASE m_packet = new ProtobufPacket.CG_DAILY_SIGN_CONTINUEPHASE();
	public ProtobufPacket.CG_DAILY_SIGN_CONTINUEPHASE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 193;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_DAILY_SIGN_CONTINUEPHASE.SerializeToBytes( m_packet );
	}
}

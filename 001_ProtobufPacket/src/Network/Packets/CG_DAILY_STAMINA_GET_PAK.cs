/*
 * Carries one CG_DAILY_STAMINA_GET message; callers fill it through data before GetPacketArray
 * serializes it, and GetMessageID returns 297.
 */
using ProtobufPacket;

public class CG_DAILY_STAMINA_GET_PAK: ProtoPacket
{
    ProtobufPacket.CG_DAILY_STAMINA_GET m_packet = new ProtobufPacket.CG_DAILY_STAMINA_GET();
	public ProtobufPacket.CG_DAILY_STAMINA_GET data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 297;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_DAILY_STAMINA_GET.SerializeToBytes( m_packet );
	}
}

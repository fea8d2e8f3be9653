/*
 * Sends under ID 321 the single CG_INCUBATIONDRAWCARD_START message it creates; data returns that
 * instance, and GetPacketArray serializes it as currently filled.
 */
using ProtobufPacket;

public class CG_INCUBATIONDRAWCARD_START_PAK: ProtoPacket
{
    ProtobufPacket.CG_INCUBATIONDRAWCARD_START m_packet = new ProtobufPacket.CG_INCUBATIONDRAWCARD_START();
	public ProtobufPacket.CG_INCUBATIONDRAWCARD_START data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 321;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_INCUBATIONDRAWCARD_START.SerializeToBytes( m_packet );
	}
}

/*
 * Holds one CG_WORLDBOSS_BUYENERGY message that callers fill through data; GetMessageID returns
 * 546, and GetPacketArray serializes that held message to bytes.
 */
using ProtobufPacket;

public class CG_WORLDBOSS_BUYENERGY_PAK: ProtoPacket
{
    ProtobufPacket.CG_WORLDBOSS_BUYENERGY m_packet = new ProtobufPacket.CG_WORLDBOSS_BUYENERGY();
	public ProtobufPacket.CG_WORLDBOSS_BUYENERGY data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 546;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_WORLDBOSS_BUYENERGY.SerializeToBytes( m_packet );
	}
}

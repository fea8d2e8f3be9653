/*
 * Wraps a CG_ASK_SYNC_GUILDBOSSTRAIL message; whatever is set through data before GetPacketArray
 * runs ends up in the serialized bytes, and the id is 108.
 */
using ProtobufPacket;

public class CG_ASK_SYNC_GUILDBOSSTRAIL_PAK: ProtoPacket
{
    ProtobufPacket.CG_ASK_SYNC_GUILDBOSSTRAIL m_packet = new ProtobufPacket.CG_ASK_SYNC_GUILDBOSSTRAIL();
	public ProtobufPacket.CG_ASK_SYNC_GUILDBOSSTRAIL data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 108;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ASK_SYNC_GUILDBOSSTRAIL.SerializeToBytes( m_packet );
	}
}

/*
 * Holds one CG_TALISMAN_UNLOCK message that callers fill through data; GetMessageID returns 814,
 * and GetPacketArray serializes the held message to bytes.
 */
using ProtobufPacket;

public class CG_TALISMAN_UNLOCK_PAK: ProtoPacket
{
    ProtobufPacket.CG_TALISMAN_UNLOCK m_packet = new ProtobufPacket.CG_TALISMAN_UNLOCK();
	public ProtobufPacket.CG_TALISMAN_UNLOCK data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 814;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_TALISMAN_UNLOCK.SerializeToBytes( m_packet );
	}
}

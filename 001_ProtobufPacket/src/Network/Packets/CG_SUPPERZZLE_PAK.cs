/*
 * Holds one CG_SUPPERZZLE message filled through data; GetMessageID returns 1063, and
 * GetPacketArray serializes the held message to bytes.
 */
using ProtobufPacket;

public class CG_SUPPERZZLE_PAK: ProtoPacket
{
    ProtobufPacket.CG_SUPPERZZLE m_packet = new ProtobufPacket.CG_SUPPERZZLE();
	public ProtobufPacket.CG_SUPPERZZLE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1063;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SUPPERZZLE.SerializeToBytes( m_packet );
	}
}

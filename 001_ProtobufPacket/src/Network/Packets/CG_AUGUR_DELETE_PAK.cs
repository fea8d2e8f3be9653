/*
 * Holds one CG_AUGUR_DELETE message; fill it through data, GetPacketArray serializes it, and
 * GetMessageID returns 598.
 */
using ProtobufPacket;

public class CG_AUGUR_DELETE_PAK: ProtoPacket
{
    ProtobufPacket.CG_AUGUR_DELETE m_packet = new ProtobufPacket.CG_AUGUR_DELETE();
	public ProtobufPacket.CG_AUGUR_DELETE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 598;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_AUGUR_DELETE.SerializeToBytes( m_packet );
	}
}

/*
 * Holds one CG_SYNC_LOC message filled through data; GetMessageID returns 479, and GetPacketArray
 * serializes the held message to bytes.
 */
using ProtobufPacket;

public class CG_SYNC_LOC_PAK: ProtoPacket
{
    ProtobufPacket.CG_SYNC_LOC m_packet = new ProtobufPacket.CG_SYNC_LOC();
	public ProtobufPacket.CG_SYNC_LOC data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 479;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SYNC_LOC.SerializeToBytes( m_packet );
	}
}

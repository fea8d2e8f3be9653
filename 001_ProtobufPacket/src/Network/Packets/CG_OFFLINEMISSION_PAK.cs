/*
 * Wraps one CG_OFFLINEMISSION message: fields set through data are exactly what GetPacketArray
 * serializes, and GetMessageID tags the packet with 833.
 */
using ProtobufPacket;

public class CG_OFFLINEMISSION_PAK: ProtoPacket
{
    ProtobufPacket.CG_OFFLINEMISSION m_packet = new ProtobufPacket.CG_OFFLINEMISSION();
	public ProtobufPacket.CG_OFFLINEMISSION data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 833;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_OFFLINEMISSION.SerializeToBytes( m_packet );
	}
}

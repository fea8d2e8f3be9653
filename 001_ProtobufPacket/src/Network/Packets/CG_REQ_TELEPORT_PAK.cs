/*
 * Wraps one CG_REQ_TELEPORT message: callers set fields through data, then GetPacketArray
 * serializes that same instance under message ID 240.
 */
using ProtobufPacket;

public class CG_REQ_TELEPORT_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_TELEPORT m_packet = new ProtobufPacket.CG_REQ_TELEPORT();
	public ProtobufPacket.CG_REQ_TELEPORT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 240;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_TELEPORT.SerializeToBytes( m_packet );
	}
}

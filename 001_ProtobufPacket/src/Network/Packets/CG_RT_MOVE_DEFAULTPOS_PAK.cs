/*
 * Holds one CG_RT_MOVE_DEFAULTPOS message that callers fill through data; GetMessageID returns
 * 438, and GetPacketArray serializes that held message to bytes.
 */
using ProtobufPacket;

public class CG_RT_MOVE_DEFAULTPOS_PAK: ProtoPacket
{
    ProtobufPacket.CG_RT_MOVE_DEFAULTPOS m_packet = new ProtobufPacket.CG_RT_MOVE_DEFAULTPOS();
	public ProtobufPacket.CG_RT_MOVE_DEFAULTPOS data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 438;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_RT_MOVE_DEFAULTPOS.SerializeToBytes( m_packet );
	}
}

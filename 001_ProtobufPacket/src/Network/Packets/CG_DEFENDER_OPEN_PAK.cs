/*
 * Keeps one CG_DEFENDER_OPEN message; data returns that instance, GetPacketArray serializes its
 * current fields, and the id is 873.
 */
using ProtobufPacket;

public class CG_DEFENDER_OPEN_PAK: ProtoPacket
{
    ProtobufPacket.CG_DEFENDER_OPEN m_packet = new ProtobufPacket.CG_DEFENDER_OPEN();
	public ProtobufPacket.CG_DEFENDER_OPEN data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 873;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_DEFENDER_OPEN.SerializeToBytes( m_packet );
	}
}

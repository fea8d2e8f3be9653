/*
 * Pairs id 194 with a CG_DEFENDER_CHANGE_TIME payload created at construction; data exposes it,
 * and GetPacketArray serializes whatever it holds.
 */
using ProtobufPacket;

public class CG_DEFENDER_CHANGE_TIME_PAK: ProtoPacket
{
    ProtobufPacket.CG_DEFENDER_CHANGE_TIME m_packet = new ProtobufPacket.CG_DEFENDER_CHANGE_TIME();
	public ProtobufPacket.CG_DEFENDER_CHANGE_TIME data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 194;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_DEFENDER_CHANGE_TIME.SerializeToBytes( m_packet );
	}
}

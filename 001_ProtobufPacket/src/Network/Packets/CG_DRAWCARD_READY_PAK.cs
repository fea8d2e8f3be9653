/*
 * Pairs id 211 with a CG_DRAWCARD_READY payload; data returns the payload itself, and
 * GetPacketArray serializes whatever it holds at that moment.
 */
using ProtobufPacket;

public class CG_DRAWCARD_READY_PAK: ProtoPacket
{
    ProtobufPacket.CG_DRAWCARD_READY m_packet = new ProtobufPacket.CG_DRAWCARD_READY();
	public ProtobufPacket.CG_DRAWCARD_READY data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 211;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_DRAWCARD_READY.SerializeToBytes( m_packet );
	}
}

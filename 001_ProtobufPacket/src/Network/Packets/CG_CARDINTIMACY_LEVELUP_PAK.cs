/*
 * Wraps a CG_CARDINTIMACY_LEVELUP message; fields set through data reach the bytes GetPacketArray
 * returns, and GetMessageID always reports 468.
 */
using ProtobufPacket;

public class CG_CARDINTIMACY_LEVELUP_PAK: ProtoPacket
{
    ProtobufPacket.CG_CARDINTIMACY_LEVELUP m_packet = new ProtobufPacket.CG_CARDINTIMACY_LEVELUP();
	public ProtobufPacket.CG_CARDINTIMACY_LEVELUP data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 468;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CARDINTIMACY_LEVELUP.SerializeToBytes( m_packet );
	}
}

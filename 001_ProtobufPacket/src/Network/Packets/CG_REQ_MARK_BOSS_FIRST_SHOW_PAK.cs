/*
 * Holds one CG_REQ_MARK_BOSS_FIRST_SHOW created with the wrapper; data exposes the live object,
 * GetMessageID gives 418, and GetPacketArray serializes its current state.
 */
using ProtobufPacket;

public class CG_REQ_MARK_BOSS_FIRST_SHOW_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_MARK_BOSS_FIRST_SHOW m_packet = new ProtobufPacket.CG_REQ_MARK_BOSS_FIRST_SHOW();
	public ProtobufPacket.CG_REQ_MARK_BOSS_FIRST_SHOW data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 418;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_MARK_BOSS_FIRST_SHOW.SerializeToBytes( m_packet );
	}
}

/*
 * Keeps one CG_ASK_BATTLE_TIE message for the packet's lifetime; GetPacketArray serializes its
 * current fields, and GetMessageID always returns 103.
 */
using ProtobufPacket;

public class CG_ASK_BATTLE_TIE_PAK: ProtoPacket
{
    ProtobufPacket.CG_ASK_BATTLE_TIE m_packet = new ProtobufPacket.CG_ASK_BATTLE_TIE();
	public ProtobufPacket.CG_ASK_BATTLE_TIE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 103;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ASK_BATTLE_TIE.SerializeToBytes( m_packet );
	}
}

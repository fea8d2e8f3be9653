/*
 * Wraps CG_ADVENTURE_SINGLE_BATTLE for the send queue. Frame writes 100 as the header's message
 * number, bytes 00 64.
 */
using ProtobufPacket;

public class CG_ADVENTURE_SINGLE_BATTLE_PAK: ProtoPacket
{
    ProtobufPacket.CG_ADVENTURE_SINGLE_BATTLE m_packet = new ProtobufPacket.CG_ADVENTURE_SINGLE_BATTLE();
	public ProtobufPacket.CG_ADVENTURE_SINGLE_BATTLE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 100;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ADVENTURE_SINGLE_BATTLE.SerializeToBytes( m_packet );
	}
}

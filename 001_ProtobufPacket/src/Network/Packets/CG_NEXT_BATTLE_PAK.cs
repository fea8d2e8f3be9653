/*
 * Holds one CG_NEXT_BATTLE instance; data hands out the live object, GetMessageID reports 340, and
 * GetPacketArray serializes its current fields.
 */
using ProtobufPacket;

public class CG_NEXT_BATTLE_PAK: ProtoPacket
{
    ProtobufPacket.CG_NEXT_BATTLE m_packet = new ProtobufPacket.CG_NEXT_BATTLE();
	public ProtobufPacket.CG_NEXT_BATTLE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 340;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_NEXT_BATTLE.SerializeToBytes( m_packet );
	}
}

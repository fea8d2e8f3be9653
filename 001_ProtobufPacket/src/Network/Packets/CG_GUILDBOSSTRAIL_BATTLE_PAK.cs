/*
 * Carries one CG_GUILDBOSSTRAIL_BATTLE message, filled through data, and returns it serialized
 * from GetPacketArray with the fixed ID 259.
 */
using ProtobufPacket;

public class CG_GUILDBOSSTRAIL_BATTLE_PAK: ProtoPacket
{
    ProtobufPacket.CG_GUILDBOSSTRAIL_BATTLE m_packet = new ProtobufPacket.CG_GUILDBOSSTRAIL_BATTLE();
	public ProtobufPacket.CG_GUILDBOSSTRAIL_BATTLE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 259;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GUILDBOSSTRAIL_BATTLE.SerializeToBytes( m_packet );
	}
}

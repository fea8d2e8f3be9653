/*
 * Holds one CG_WORLDBOSS_BATTLE message that callers fill through data; GetMessageID returns 542,
 * and GetPacketArray serializes the held message to bytes.
 */
using ProtobufPacket;

public class CG_WORLDBOSS_BATTLE_PAK: ProtoPacket
{
    ProtobufPacket.CG_WORLDBOSS_BATTLE m_packet = new ProtobufPacket.CG_WORLDBOSS_BATTLE();
	public ProtobufPacket.CG_WORLDBOSS_BATTLE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 542;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_WORLDBOSS_BATTLE.SerializeToBytes( m_packet );
	}
}

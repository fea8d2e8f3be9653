/*
 * Holds a CG_CHANGE_BATTLE_SPEED message created with the packet; data exposes that instance,
 * GetPacketArray serializes it, and GetMessageID returns 173.
 */
using ProtobufPacket;

public class CG_CHANGE_BATTLE_SPEED_PAK: ProtoPacket
{
    ProtobufPacket.CG_CHANGE_BATTLE_SPEED m_packet = new ProtobufPacket.CG_CHANGE_BATTLE_SPEED();
	public ProtobufPacket.CG_CHANGE_BATTLE_SPEED data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 173;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CHANGE_BATTLE_SPEED.SerializeToBytes( m_packet );
	}
}

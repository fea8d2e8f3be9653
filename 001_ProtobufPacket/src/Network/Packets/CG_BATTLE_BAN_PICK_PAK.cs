/*
 * Holds one CG_BATTLE_BAN_PICK message for editing through data; GetPacketArray serializes it, and
 * GetMessageID always returns 1070.
 */
using ProtobufPacket;

public class CG_BATTLE_BAN_PICK_PAK: ProtoPacket
{
    ProtobufPacket.CG_BATTLE_BAN_PICK m_packet = new ProtobufPacket.CG_BATTLE_BAN_PICK();
	public ProtobufPacket.CG_BATTLE_BAN_PICK data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1070;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_BATTLE_BAN_PICK.SerializeToBytes( m_packet );
	}
}

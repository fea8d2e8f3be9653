/*
 * Holds one CG_MELEE_TEAM_DATA created with the wrapper; data returns it for editing, GetMessageID
 * gives 750, and GetPacketArray serializes its contents.
 */
using ProtobufPacket;

public class CG_MELEE_TEAM_DATA_PAK: ProtoPacket
{
    ProtobufPacket.CG_MELEE_TEAM_DATA m_packet = new ProtobufPacket.CG_MELEE_TEAM_DATA();
	public ProtobufPacket.CG_MELEE_TEAM_DATA data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 750;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_MELEE_TEAM_DATA.SerializeToBytes( m_packet );
	}
}

/*
 * Carries a CG_ASYNC_PVP_ROBOT_ENTER_BATTLE message created with the packet; data exposes it for
 * editing, GetPacketArray serializes its current fields, and GetMessageID returns 113.
 */
using ProtobufPacket;

public class CG_ASYNC_PVP_ROBOT_ENTER_BATTLE_PAK: ProtoPacket
{
    ProtobufPacket.CG_ASYNC_PVP_ROBOT_ENTER_BATTLE m_packet = new ProtobufPacket.CG_ASYNC_PVP_ROBOT_ENTER_BATTLE();
	public ProtobufPacket.CG_ASYNC_PVP_ROBOT_ENTER_BATTLE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 113;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ASYNC_PVP_ROBOT_ENTER_BATTLE.SerializeToBytes( m_packet );
	}
}

/*
 * Holds a single CG_ONCE_MORE_BATTLE created with the wrapper; data returns it for editing,
 * GetMessageID gives 309, and GetPacketArray serializes its contents.
 */
using ProtobufPacket;

public class CG_ONCE_MORE_BATTLE_PAK: ProtoPacket
{
    ProtobufPacket.CG_ONCE_MORE_BATTLE m_packet = new ProtobufPacket.CG_ONCE_MORE_BATTLE();
	public ProtobufPacket.CG_ONCE_MORE_BATTLE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 309;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ONCE_MORE_BATTLE.SerializeToBytes( m_packet );
	}
}

using ProtobufPacket;

public class CG_STORY_LEVEL_DEL_MONSTER_PAK: ProtoPacket
{
    ProtobufPacket.CG_STORY_LEVEL_DEL_MONSTER m_packet = new ProtobufPacket.CG_STORY_LEVEL_DEL_MONSTER();
	public ProtobufPacket.CG_STORY_LEVEL_DEL_MONSTER data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 470;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_STORY_LEVEL_DEL_MONSTER.SerializeToBytes( m_packet );
	}
}

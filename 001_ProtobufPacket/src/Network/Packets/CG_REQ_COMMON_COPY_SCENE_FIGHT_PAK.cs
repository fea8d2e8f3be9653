/*
 * Holds one CG_REQ_COMMON_COPY_SCENE_FIGHT created with the wrapper for its whole lifetime; data
 * exposes it for editing, GetMessageID gives 404, and GetPacketArray serializes its contents.
 */
using ProtobufPacket;

public class CG_REQ_COMMON_COPY_SCENE_FIGHT_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_COMMON_COPY_SCENE_FIGHT m_packet = new ProtobufPacket.CG_REQ_COMMON_COPY_SCENE_FIGHT();
	public ProtobufPacket.CG_REQ_COMMON_COPY_SCENE_FIGHT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 404;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_COMMON_COPY_SCENE_FIGHT.SerializeToBytes( m_packet );
	}
}

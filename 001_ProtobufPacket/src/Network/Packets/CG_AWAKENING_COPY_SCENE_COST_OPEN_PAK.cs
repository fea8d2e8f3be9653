/*
 * Wraps a CG_AWAKENING_COPY_SCENE_COST_OPEN message built at construction; data exposes that same
 * instance, GetPacketArray serializes its current fields, and GetMessageID returns 116.
 */
using ProtobufPacket;

public class CG_AWAKENING_COPY_SCENE_COST_OPEN_PAK: ProtoPacket
{
    ProtobufPacket.CG_AWAKENING_COPY_SCENE_COST_OPEN m_packet = new ProtobufPacket.CG_AWAKENING_COPY_SCENE_COST_OPEN();
	public ProtobufPacket.CG_AWAKENING_COPY_SCENE_COST_OPEN data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 116;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_AWAKENING_COPY_SCENE_COST_OPEN.SerializeToBytes( m_packet );
	}
}

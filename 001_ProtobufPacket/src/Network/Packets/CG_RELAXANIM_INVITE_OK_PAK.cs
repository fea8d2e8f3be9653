/*
 * Holds a single CG_RELAXANIM_INVITE_OK instance; data returns the live object, GetMessageID
 * reports 377, and GetPacketArray serializes its current fields.
 */
using ProtobufPacket;

public class CG_RELAXANIM_INVITE_OK_PAK: ProtoPacket
{
    ProtobufPacket.CG_RELAXANIM_INVITE_OK m_packet = new ProtobufPacket.CG_RELAXANIM_INVITE_OK();
	public ProtobufPacket.CG_RELAXANIM_INVITE_OK data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 377;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_RELAXANIM_INVITE_OK.SerializeToBytes( m_packet );
	}
}

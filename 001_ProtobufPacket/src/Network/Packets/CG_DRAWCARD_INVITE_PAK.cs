/*
 * Wraps one CG_DRAWCARD_INVITE message; edits made through data appear in the bytes GetPacketArray
 * returns, and GetMessageID reports 208.
 */
using ProtobufPacket;

public class CG_DRAWCARD_INVITE_PAK: ProtoPacket
{
    ProtobufPacket.CG_DRAWCARD_INVITE m_packet = new ProtobufPacket.CG_DRAWCARD_INVITE();
	public ProtobufPacket.CG_DRAWCARD_INVITE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 208;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_DRAWCARD_INVITE.SerializeToBytes( m_packet );
	}
}

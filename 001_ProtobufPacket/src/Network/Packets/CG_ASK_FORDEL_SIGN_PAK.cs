/*
 * Pairs message id 104 with a CG_ASK_FORDEL_SIGN payload; callers edit the payload via data before
 * GetPacketArray serializes it to bytes.
 */
using ProtobufPacket;

public class CG_ASK_FORDEL_SIGN_PAK: ProtoPacket
{
    ProtobufPacket.CG_ASK_FORDEL_SIGN m_packet = new ProtobufPacket.CG_ASK_FORDEL_SIGN();
	public ProtobufPacket.CG_ASK_FORDEL_SIGN data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 104;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ASK_FORDEL_SIGN.SerializeToBytes( m_packet );
	}
}

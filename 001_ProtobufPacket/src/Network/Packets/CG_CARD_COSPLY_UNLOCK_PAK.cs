/*
 * Wraps one CG_CARD_COSPLY_UNLOCK message; edits via data appear in the bytes from GetPacketArray,
 * and GetMessageID always returns 868.
 */
using ProtobufPacket;

public class CG_CARD_COSPLY_UNLOCK_PAK: ProtoPacket
{
    ProtobufPacket.CG_CARD_COSPLY_UNLOCK m_packet = new ProtobufPacket.CG_CARD_COSPLY_UNLOCK();
	public ProtobufPacket.CG_CARD_COSPLY_UNLOCK data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 868;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CARD_COSPLY_UNLOCK.SerializeToBytes( m_packet );
	}
}

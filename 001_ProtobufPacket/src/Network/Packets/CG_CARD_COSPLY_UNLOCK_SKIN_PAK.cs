/*
 * Keeps a CG_CARD_COSPLY_UNLOCK_SKIN message for the packet's lifetime; data exposes it,
 * GetPacketArray serializes its current fields, and the id is 870.
 */
using ProtobufPacket;

public class CG_CARD_COSPLY_UNLOCK_SKIN_PAK: ProtoPacket
{
    ProtobufPacket.CG_CARD_COSPLY_UNLOCK_SKIN m_packet = new ProtobufPacket.CG_CARD_COSPLY_UNLOCK_SKIN();
	public ProtobufPacket.CG_CARD_COSPLY_UNLOCK_SKIN data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 870;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CARD_COSPLY_UNLOCK_SKIN.SerializeToBytes( m_packet );
	}
}

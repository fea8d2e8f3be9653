/*
 * Holds a CG_CARD_COSPLY_CHOOSE message built with the packet; set fields through data,
 * GetPacketArray serializes them, and GetMessageID returns 876.
 */
using ProtobufPacket;

public class CG_CARD_COSPLY_CHOOSE_PAK: ProtoPacket
{
    ProtobufPacket.CG_CARD_COSPLY_CHOOSE m_packet = new ProtobufPacket.CG_CARD_COSPLY_CHOOSE();
	public ProtobufPacket.CG_CARD_COSPLY_CHOOSE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 876;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CARD_COSPLY_CHOOSE.SerializeToBytes( m_packet );
	}
}

/*
 * Holds one CG_REQ_GUILD_LOAN_CARD_LIST instance; data exposes the live object for filling,
 * GetMessageID gives 412, and GetPacketArray serializes whatever fields it holds.
 */
using ProtobufPacket;

public class CG_REQ_GUILD_LOAN_CARD_LIST_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_GUILD_LOAN_CARD_LIST m_packet = new ProtobufPacket.CG_REQ_GUILD_LOAN_CARD_LIST();
	public ProtobufPacket.CG_REQ_GUILD_LOAN_CARD_LIST data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 412;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_GUILD_LOAN_CARD_LIST.SerializeToBytes( m_packet );
	}
}

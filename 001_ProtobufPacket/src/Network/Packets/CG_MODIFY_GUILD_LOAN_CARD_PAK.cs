/*
 * Wraps one CG_MODIFY_GUILD_LOAN_CARD message: edits through data are carried into the bytes from
 * GetPacketArray, which are tagged with message ID 445.
 */
using ProtobufPacket;

public class CG_MODIFY_GUILD_LOAN_CARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_MODIFY_GUILD_LOAN_CARD m_packet = new ProtobufPacket.CG_MODIFY_GUILD_LOAN_CARD();
	public ProtobufPacket.CG_MODIFY_GUILD_LOAN_CARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 445;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_MODIFY_GUILD_LOAN_CARD.SerializeToBytes( m_packet );
	}
}

/*
 * Carries a CG_ASK_LONGTIME_REBATE_DATA message built with the packet; set its fields through
 * data, then GetPacketArray serializes them, and GetMessageID returns 106.
 */
using ProtobufPacket;

public class CG_ASK_LONGTIME_REBATE_DATA_PAK: ProtoPacket
{
    ProtobufPacket.CG_ASK_LONGTIME_REBATE_DATA m_packet = new ProtobufPacket.CG_ASK_LONGTIME_REBATE_DATA();
	public ProtobufPacket.CG_ASK_LONGTIME_REBATE_DATA data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 106;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ASK_LONGTIME_REBATE_DATA.SerializeToBytes( m_packet );
	}
}

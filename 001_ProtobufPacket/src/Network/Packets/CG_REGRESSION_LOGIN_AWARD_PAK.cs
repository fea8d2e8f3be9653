/*
 * Holds one CG_REGRESSION_LOGIN_AWARD created with the wrapper; data hands it out for editing,
 * GetMessageID gives 1009, and GetPacketArray serializes its current state.
 */
using ProtobufPacket;

public class CG_REGRESSION_LOGIN_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_REGRESSION_LOGIN_AWARD m_packet = new ProtobufPacket.CG_REGRESSION_LOGIN_AWARD();
	public ProtobufPacket.CG_REGRESSION_LOGIN_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1009;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REGRESSION_LOGIN_AWARD.SerializeToBytes( m_packet );
	}
}

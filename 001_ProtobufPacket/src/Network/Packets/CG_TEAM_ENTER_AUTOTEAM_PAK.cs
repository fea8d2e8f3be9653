/*
 * Holds one CG_TEAM_ENTER_AUTOTEAM message that callers fill through data; GetMessageID returns
 * 485, and GetPacketArray serializes that held message to bytes.
 */
using ProtobufPacket;

public class CG_TEAM_ENTER_AUTOTEAM_PAK: ProtoPacket
{
    ProtobufPacket.CG_TEAM_ENTER_AUTOTEAM m_packet = new ProtobufPacket.CG_TEAM_ENTER_AUTOTEAM();
	public ProtobufPacket.CG_TEAM_ENTER_AUTOTEAM data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 485;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_TEAM_ENTER_AUTOTEAM.SerializeToBytes( m_packet );
	}
}

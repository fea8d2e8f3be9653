/*
 * Holds one CG_TEAM_LEAVE_AUTOTEAM message that callers fill through data; GetMessageID returns
 * 492, and GetPacketArray serializes that held message to bytes.
 */
using ProtobufPacket;

public class CG_TEAM_LEAVE_AUTOTEAM_PAK: ProtoPacket
{
    ProtobufPacket.CG_TEAM_LEAVE_AUTOTEAM m_packet = new ProtobufPacket.CG_TEAM_LEAVE_AUTOTEAM();
	public ProtobufPacket.CG_TEAM_LEAVE_AUTOTEAM data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 492;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_TEAM_LEAVE_AUTOTEAM.SerializeToBytes( m_packet );
	}
}

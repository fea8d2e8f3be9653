/*
 * Holds a CG_CREATE_GUILD message; edits via data reach GetPacketArray's bytes, and GetMessageID
 * always returns 243.
 */
using ProtobufPacket;

public class CG_CREATE_GUILD_PAK: ProtoPacket
{
    ProtobufPacket.CG_CREATE_GUILD m_packet = new ProtobufPacket.CG_CREATE_GUILD();
	public ProtobufPacket.CG_CREATE_GUILD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 243;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CREATE_GUILD.SerializeToBytes( m_packet );
	}
}

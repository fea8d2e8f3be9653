/*
 * Tags one CG_GUILD_OPERATION message with ID 267; callers set fields via data, and GetPacketArray
 * serializes that instance.
 */
using ProtobufPacket;

public class CG_GUILD_OPERATION_PAK: ProtoPacket
{
    ProtobufPacket.CG_GUILD_OPERATION m_packet = new ProtobufPacket.CG_GUILD_OPERATION();
	public ProtobufPacket.CG_GUILD_OPERATION data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 267;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GUILD_OPERATION.SerializeToBytes( m_packet );
	}
}

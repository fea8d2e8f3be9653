/*
 * Holds a CG_DISPOSE_BOMB message; set fields through data, GetPacketArray serializes them, and
 * GetMessageID returns 205.
 */
using ProtobufPacket;

public class CG_DISPOSE_BOMB_PAK: ProtoPacket
{
    ProtobufPacket.CG_DISPOSE_BOMB m_packet = new ProtobufPacket.CG_DISPOSE_BOMB();
	public ProtobufPacket.CG_DISPOSE_BOMB data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 205;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_DISPOSE_BOMB.SerializeToBytes( m_packet );
	}
}

/*
 * Pairs id 121 with a CG_BOMB_CANCEL_MATCH payload; data hands out the payload itself, so
 * GetPacketArray serializes any fields set there.
 */
using ProtobufPacket;

public class CG_BOMB_CANCEL_MATCH_PAK: ProtoPacket
{
    ProtobufPacket.CG_BOMB_CANCEL_MATCH m_packet = new ProtobufPacket.CG_BOMB_CANCEL_MATCH();
	public ProtobufPacket.CG_BOMB_CANCEL_MATCH data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 121;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_BOMB_CANCEL_MATCH.SerializeToBytes( m_packet );
	}
}

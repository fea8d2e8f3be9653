/*
 * Gives one CG_HANGPIECE_BUY message the ID 652 and serializes it in GetPacketArray after callers
 * fill it through data.
 */
using ProtobufPacket;

public class CG_HANGPIECE_BUY_PAK: ProtoPacket
{
    ProtobufPacket.CG_HANGPIECE_BUY m_packet = new ProtobufPacket.CG_HANGPIECE_BUY();
	public ProtobufPacket.CG_HANGPIECE_BUY data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 652;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_HANGPIECE_BUY.SerializeToBytes( m_packet );
	}
}

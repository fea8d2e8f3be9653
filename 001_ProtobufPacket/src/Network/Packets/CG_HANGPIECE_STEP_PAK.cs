/*
 * Gives one CG_HANGPIECE_STEP message the ID 289 and serializes it in GetPacketArray after callers
 * fill it through data.
 */
using ProtobufPacket;

public class CG_HANGPIECE_STEP_PAK: ProtoPacket
{
    ProtobufPacket.CG_HANGPIECE_STEP m_packet = new ProtobufPacket.CG_HANGPIECE_STEP();
	public ProtobufPacket.CG_HANGPIECE_STEP data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 289;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_HANGPIECE_STEP.SerializeToBytes( m_packet );
	}
}

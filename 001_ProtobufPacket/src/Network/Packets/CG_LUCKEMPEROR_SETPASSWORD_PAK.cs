/*
 * Holds one CG_LUCKEMPEROR_SETPASSWORD instance for its whole lifetime; data exposes it for
 * filling, GetMessageID gives 851, and GetPacketArray serializes whatever was set.
 */
using ProtobufPacket;

public class CG_LUCKEMPEROR_SETPASSWORD_PAK: ProtoPacket
{
    ProtobufPacket.CG_LUCKEMPEROR_SETPASSWORD m_packet = new ProtobufPacket.CG_LUCKEMPEROR_SETPASSWORD();
	public ProtobufPacket.CG_LUCKEMPEROR_SETPASSWORD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 851;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_LUCKEMPEROR_SETPASSWORD.SerializeToBytes( m_packet );
	}
}

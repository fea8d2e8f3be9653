/*
 * Wraps one CG_LUCKEMPEROR_RANK message: edits made through data land in the serialized bytes from
 * GetPacketArray, which go out under ID 857.
 */
using ProtobufPacket;

public class CG_LUCKEMPEROR_RANK_PAK: ProtoPacket
{
    ProtobufPacket.CG_LUCKEMPEROR_RANK m_packet = new ProtobufPacket.CG_LUCKEMPEROR_RANK();
	public ProtobufPacket.CG_LUCKEMPEROR_RANK data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 857;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_LUCKEMPEROR_RANK.SerializeToBytes( m_packet );
	}
}

/*
 * Holds a CG_LUCKEMPEROR_ANSWER message made with the wrapper, reports the fixed ID 853, and
 * serializes whatever data's caller set on it.
 */
using ProtobufPacket;

public class CG_LUCKEMPEROR_ANSWER_PAK: ProtoPacket
{
    ProtobufPacket.CG_LUCKEMPEROR_ANSWER m_packet = new ProtobufPacket.CG_LUCKEMPEROR_ANSWER();
	public ProtobufPacket.CG_LUCKEMPEROR_ANSWER data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 853;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_LUCKEMPEROR_ANSWER.SerializeToBytes( m_packet );
	}
}

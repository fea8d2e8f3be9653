/*
 * Holds one CG_WILDTREASURE_STARTQUESTION_OPTION message that callers fill in through the data
 * property; GetMessageID returns 425, and GetPacketArray serializes that same held instance to
 * bytes.
 */
using ProtobufPacket;

public class CG_WILDTREASURE_STARTQUESTION_OPTION_PAK: ProtoPacket
{
    ProtobufPacket.CG_WILDTREASURE_STARTQUESTION_OPTION m_packet = new ProtobufPacket.CG_WILDTREASURE_STARTQUESTION_OPTION();
	public ProtobufPacket.CG_WILDTREASURE_STARTQUESTION_OPTION data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 425;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_WILDTREASURE_STARTQUESTION_OPTION.SerializeToBytes( m_packet );
	}
}

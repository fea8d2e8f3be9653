/*
 * Holds one CG_WILDTREASURE_STARTQUESTION_FOR_HELP message that callers fill in through the data
 * property; GetMessageID returns 1852, and GetPacketArray serializes that same held instance to
 * bytes.
 */
using ProtobufPacket;

public class CG_WILDTREASURE_STARTQUESTION_FOR_HELP_PAK: ProtoPacket
{
    ProtobufPacket.CG_WILDTREASURE_STARTQUESTION_FOR_HELP m_packet = new ProtobufPacket.CG_WILDTREASURE_STARTQUESTION_FOR_HELP();
	public ProtobufPacket.CG_WILDTREASURE_STARTQUESTION_FOR_HELP data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1852;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_WILDTREASURE_STARTQUESTION_FOR_HELP.SerializeToBytes( m_packet );
	}
}

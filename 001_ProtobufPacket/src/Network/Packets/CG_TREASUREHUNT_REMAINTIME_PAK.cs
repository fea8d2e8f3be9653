/*
 * Holds one CG_TREASUREHUNT_REMAINTIME message that callers fill through data; GetMessageID
 * returns 519, and GetPacketArray serializes that same held message to bytes.
 */
using ProtobufPacket;

public class CG_TREASUREHUNT_REMAINTIME_PAK: ProtoPacket
{
    ProtobufPacket.CG_TREASUREHUNT_REMAINTIME m_packet = new ProtobufPacket.CG_TREASUREHUNT_REMAINTIME();
	public ProtobufPacket.CG_TREASUREHUNT_REMAINTIME data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 519;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_TREASUREHUNT_REMAINTIME.SerializeToBytes( m_packet );
	}
}

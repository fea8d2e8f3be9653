/*
 * Holds one CG_TREASUREHUNT_CANCEL message that callers fill through data; GetMessageID returns
 * 508, and GetPacketArray serializes that held message to bytes.
 */
using ProtobufPacket;

public class CG_TREASUREHUNT_CANCEL_PAK: ProtoPacket
{
    ProtobufPacket.CG_TREASUREHUNT_CANCEL m_packet = new ProtobufPacket.CG_TREASUREHUNT_CANCEL();
	public ProtobufPacket.CG_TREASUREHUNT_CANCEL data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 508;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_TREASUREHUNT_CANCEL.SerializeToBytes( m_packet );
	}
}

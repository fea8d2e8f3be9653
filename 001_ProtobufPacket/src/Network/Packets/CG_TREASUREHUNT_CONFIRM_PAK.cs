/*
 * Holds one CG_TREASUREHUNT_CONFIRM message that callers fill through data; GetMessageID returns
 * 513, and GetPacketArray serializes that held message to bytes.
 */
using ProtobufPacket;

public class CG_TREASUREHUNT_CONFIRM_PAK: ProtoPacket
{
    ProtobufPacket.CG_TREASUREHUNT_CONFIRM m_packet = new ProtobufPacket.CG_TREASUREHUNT_CONFIRM();
	public ProtobufPacket.CG_TREASUREHUNT_CONFIRM data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 513;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_TREASUREHUNT_CONFIRM.SerializeToBytes( m_packet );
	}
}

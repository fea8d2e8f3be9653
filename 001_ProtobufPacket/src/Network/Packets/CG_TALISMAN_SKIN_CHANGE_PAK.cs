/*
 * Holds one CG_TALISMAN_SKIN_CHANGE message that callers fill through data; GetMessageID returns
 * 824, and GetPacketArray serializes that held message to bytes.
 */
using ProtobufPacket;

public class CG_TALISMAN_SKIN_CHANGE_PAK: ProtoPacket
{
    ProtobufPacket.CG_TALISMAN_SKIN_CHANGE m_packet = new ProtobufPacket.CG_TALISMAN_SKIN_CHANGE();
	public ProtobufPacket.CG_TALISMAN_SKIN_CHANGE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 824;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_TALISMAN_SKIN_CHANGE.SerializeToBytes( m_packet );
	}
}

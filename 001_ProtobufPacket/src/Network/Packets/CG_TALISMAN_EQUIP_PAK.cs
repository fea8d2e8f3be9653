/*
 * Holds one CG_TALISMAN_EQUIP message that callers fill through data; GetMessageID returns 818,
 * and GetPacketArray serializes the held message to bytes.
 */
using ProtobufPacket;

public class CG_TALISMAN_EQUIP_PAK: ProtoPacket
{
    ProtobufPacket.CG_TALISMAN_EQUIP m_packet = new ProtobufPacket.CG_TALISMAN_EQUIP();
	public ProtobufPacket.CG_TALISMAN_EQUIP data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 818;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_TALISMAN_EQUIP.SerializeToBytes( m_packet );
	}
}

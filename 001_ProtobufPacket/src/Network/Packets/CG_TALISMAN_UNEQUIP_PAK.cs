/*
 * Holds one CG_TALISMAN_UNEQUIP message that callers fill through data; GetMessageID returns 820,
 * and GetPacketArray serializes the held message to bytes.
 */
using ProtobufPacket;

public class CG_TALISMAN_UNEQUIP_PAK: ProtoPacket
{
    ProtobufPacket.CG_TALISMAN_UNEQUIP m_packet = new ProtobufPacket.CG_TALISMAN_UNEQUIP();
	public ProtobufPacket.CG_TALISMAN_UNEQUIP data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 820;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_TALISMAN_UNEQUIP.SerializeToBytes( m_packet );
	}
}

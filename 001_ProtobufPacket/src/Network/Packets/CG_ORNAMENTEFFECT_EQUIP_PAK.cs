/*
 * Wraps one CG_ORNAMENTEFFECT_EQUIP message: callers set fields through data, then GetPacketArray
 * serializes that same instance, tagged with message ID 342.
 */
using ProtobufPacket;

public class CG_ORNAMENTEFFECT_EQUIP_PAK: ProtoPacket
{
    ProtobufPacket.CG_ORNAMENTEFFECT_EQUIP m_packet = new ProtobufPacket.CG_ORNAMENTEFFECT_EQUIP();
	public ProtobufPacket.CG_ORNAMENTEFFECT_EQUIP data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 342;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ORNAMENTEFFECT_EQUIP.SerializeToBytes( m_packet );
	}
}

/*
 * Wraps a single CG_ORNAMENTEFFECT_UNEQUIP message: changes made through data appear in the bytes
 * GetPacketArray returns, which are sent under message ID 343.
 */
using ProtobufPacket;

public class CG_ORNAMENTEFFECT_UNEQUIP_PAK: ProtoPacket
{
    ProtobufPacket.CG_ORNAMENTEFFECT_UNEQUIP m_packet = new ProtobufPacket.CG_ORNAMENTEFFECT_UNEQUIP();
	public ProtobufPacket.CG_ORNAMENTEFFECT_UNEQUIP data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 343;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ORNAMENTEFFECT_UNEQUIP.SerializeToBytes( m_packet );
	}
}

/*
 * Wraps one CG_QUARTZ_UNEQUIP message: edits through data are carried into the bytes from
 * GetPacketArray, which are tagged with message ID 164.
 */
using ProtobufPacket;

public class CG_QUARTZ_UNEQUIP_PAK: ProtoPacket
{
    ProtobufPacket.CG_QUARTZ_UNEQUIP m_packet = new ProtobufPacket.CG_QUARTZ_UNEQUIP();
	public ProtobufPacket.CG_QUARTZ_UNEQUIP data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 164;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_QUARTZ_UNEQUIP.SerializeToBytes( m_packet );
	}
}

/*
 * Holds a single CG_REQ_HEADFRAME_EQUIP created with the wrapper; data hands it out for editing,
 * GetMessageID reports 594, and GetPacketArray serializes its contents.
 */
using ProtobufPacket;

public class CG_REQ_HEADFRAME_EQUIP_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_HEADFRAME_EQUIP m_packet = new ProtobufPacket.CG_REQ_HEADFRAME_EQUIP();
	public ProtobufPacket.CG_REQ_HEADFRAME_EQUIP data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 594;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_HEADFRAME_EQUIP.SerializeToBytes( m_packet );
	}
}

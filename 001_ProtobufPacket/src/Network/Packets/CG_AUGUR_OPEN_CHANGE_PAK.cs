/*
 * Wraps a CG_AUGUR_OPEN_CHANGE message created with the packet; edits through data reach the bytes
 * from GetPacketArray, and GetMessageID returns 216.
 */
using ProtobufPacket;

public class CG_AUGUR_OPEN_CHANGE_PAK: ProtoPacket
{
    ProtobufPacket.CG_AUGUR_OPEN_CHANGE m_packet = new ProtobufPacket.CG_AUGUR_OPEN_CHANGE();
	public ProtobufPacket.CG_AUGUR_OPEN_CHANGE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 216;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_AUGUR_OPEN_CHANGE.SerializeToBytes( m_packet );
	}
}

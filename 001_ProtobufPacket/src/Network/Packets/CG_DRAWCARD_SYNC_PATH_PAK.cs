/*
 * Holds one CG_DRAWCARD_SYNC_PATH message for its whole lifetime; data hands out that instance to
 * fill, GetMessageID gives 648, and GetPacketArray serializes it.
 */
using ProtobufPacket;

public class CG_DRAWCARD_SYNC_PATH_PAK: ProtoPacket
{
    ProtobufPacket.CG_DRAWCARD_SYNC_PATH m_packet = new ProtobufPacket.CG_DRAWCARD_SYNC_PATH();
	public ProtobufPacket.CG_DRAWCARD_SYNC_PATH data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 648;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_DRAWCARD_SYNC_PATH.SerializeToBytes( m_packet );
	}
}

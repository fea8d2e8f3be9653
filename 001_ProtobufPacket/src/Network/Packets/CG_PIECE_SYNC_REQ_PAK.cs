/*
 * Holds one CG_PIECE_SYNC_REQ created with the wrapper; data returns it by reference, GetMessageID
 * reports 569, and GetPacketArray serializes its contents.
 */
using ProtobufPacket;

public class CG_PIECE_SYNC_REQ_PAK: ProtoPacket
{
    ProtobufPacket.CG_PIECE_SYNC_REQ m_packet = new ProtobufPacket.CG_PIECE_SYNC_REQ();
	public ProtobufPacket.CG_PIECE_SYNC_REQ data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 569;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_PIECE_SYNC_REQ.SerializeToBytes( m_packet );
	}
}

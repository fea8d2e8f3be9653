/*
 * Holds a single CG_PIECE_BEG_FOR_DONATION instance; data hands it out for editing, GetMessageID
 * gives 348, and GetPacketArray serializes whatever fields were set.
 */
using ProtobufPacket;

public class CG_PIECE_BEG_FOR_DONATION_PAK: ProtoPacket
{
    ProtobufPacket.CG_PIECE_BEG_FOR_DONATION m_packet = new ProtobufPacket.CG_PIECE_BEG_FOR_DONATION();
	public ProtobufPacket.CG_PIECE_BEG_FOR_DONATION data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 348;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_PIECE_BEG_FOR_DONATION.SerializeToBytes( m_packet );
	}
}

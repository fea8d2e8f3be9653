/*
 * Holds a single CG_REQLUCKYGIFT_DATA created with the wrapper; data hands out the live object,
 * GetMessageID gives 398, and GetPacketArray serializes its state.
 */
using ProtobufPacket;

public class CG_REQLUCKYGIFT_DATA_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQLUCKYGIFT_DATA m_packet = new ProtobufPacket.CG_REQLUCKYGIFT_DATA();
	public ProtobufPacket.CG_REQLUCKYGIFT_DATA data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 398;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQLUCKYGIFT_DATA.SerializeToBytes( m_packet );
	}
}

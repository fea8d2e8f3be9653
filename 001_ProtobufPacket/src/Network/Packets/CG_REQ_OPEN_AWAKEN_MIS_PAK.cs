/*
 * Holds one CG_REQ_OPEN_AWAKEN_MIS created with the wrapper; data returns it by reference,
 * GetMessageID reports 1853, and GetPacketArray serializes its current fields.
 */
using ProtobufPacket;

public class CG_REQ_OPEN_AWAKEN_MIS_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_OPEN_AWAKEN_MIS m_packet = new ProtobufPacket.CG_REQ_OPEN_AWAKEN_MIS();
	public ProtobufPacket.CG_REQ_OPEN_AWAKEN_MIS data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1853;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_OPEN_AWAKEN_MIS.SerializeToBytes( m_packet );
	}
}

/*
 * Holds one CG_MONTHPOEM_PAY created with the wrapper; data returns it by reference, GetMessageID
 * reports 1013, and GetPacketArray serializes its current state.
 */
using ProtobufPacket;

public class CG_MONTHPOEM_PAY_PAK: ProtoPacket
{
    ProtobufPacket.CG_MONTHPOEM_PAY m_packet = new ProtobufPacket.CG_MONTHPOEM_PAY();
	public ProtobufPacket.CG_MONTHPOEM_PAY data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1013;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_MONTHPOEM_PAY.SerializeToBytes( m_packet );
	}
}

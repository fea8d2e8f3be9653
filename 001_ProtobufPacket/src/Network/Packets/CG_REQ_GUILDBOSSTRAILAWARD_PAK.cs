/*
 * Holds one CG_REQ_GUILDBOSSTRAILAWARD created with the wrapper; data returns it by reference,
 * GetMessageID reports 411, and GetPacketArray serializes its current state.
 */
using ProtobufPacket;

public class CG_REQ_GUILDBOSSTRAILAWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_GUILDBOSSTRAILAWARD m_packet = new ProtobufPacket.CG_REQ_GUILDBOSSTRAILAWARD();
	public ProtobufPacket.CG_REQ_GUILDBOSSTRAILAWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 411;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_GUILDBOSSTRAILAWARD.SerializeToBytes( m_packet );
	}
}

/*
 * Pairs id 131 with a CG_CARD_SKIN_CHANGE payload; data returns the payload for filling, and
 * GetPacketArray serializes it as it stands.
 */
using ProtobufPacket;

public class CG_CARD_SKIN_CHANGE_PAK: ProtoPacket
{
    ProtobufPacket.CG_CARD_SKIN_CHANGE m_packet = new ProtobufPacket.CG_CARD_SKIN_CHANGE();
	public ProtobufPacket.CG_CARD_SKIN_CHANGE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 131;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CARD_SKIN_CHANGE.SerializeToBytes( m_packet );
	}
}

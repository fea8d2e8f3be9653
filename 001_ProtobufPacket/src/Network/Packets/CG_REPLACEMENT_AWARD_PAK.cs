/*
 * Wraps a single CG_REPLACEMENT_AWARD message: edits through data are carried into the bytes from
 * GetPacketArray, which are tagged with ID 394.
 */
using ProtobufPacket;

public class CG_REPLACEMENT_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_REPLACEMENT_AWARD m_packet = new ProtobufPacket.CG_REPLACEMENT_AWARD();
	public ProtobufPacket.CG_REPLACEMENT_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 394;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REPLACEMENT_AWARD.SerializeToBytes( m_packet );
	}
}

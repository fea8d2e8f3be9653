/*
 * Holds one CG_TRIGGER_NPC_MISC message that callers fill through data; GetMessageID returns 284,
 * and GetPacketArray serializes the held message to bytes.
 */
using ProtobufPacket;

public class CG_TRIGGER_NPC_MISC_PAK: ProtoPacket
{
    ProtobufPacket.CG_TRIGGER_NPC_MISC m_packet = new ProtobufPacket.CG_TRIGGER_NPC_MISC();
	public ProtobufPacket.CG_TRIGGER_NPC_MISC data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 284;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_TRIGGER_NPC_MISC.SerializeToBytes( m_packet );
	}
}

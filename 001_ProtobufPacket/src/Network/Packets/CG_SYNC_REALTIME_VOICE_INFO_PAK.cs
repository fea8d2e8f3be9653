/*
 * Holds one CG_SYNC_REALTIME_VOICE_INFO message that callers fill through data; GetMessageID
 * returns 826, and GetPacketArray serializes that same held message to bytes.
 */
using ProtobufPacket;

public class CG_SYNC_REALTIME_VOICE_INFO_PAK: ProtoPacket
{
    ProtobufPacket.CG_SYNC_REALTIME_VOICE_INFO m_packet = new ProtobufPacket.CG_SYNC_REALTIME_VOICE_INFO();
	public ProtobufPacket.CG_SYNC_REALTIME_VOICE_INFO data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 826;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SYNC_REALTIME_VOICE_INFO.SerializeToBytes( m_packet );
	}
}

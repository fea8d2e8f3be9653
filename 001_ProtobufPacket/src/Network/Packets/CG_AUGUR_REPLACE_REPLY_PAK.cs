/*
 * Keeps one CG_AUGUR_REPLACE_REPLY message; data returns that instance for filling, GetPacketArray
 * serializes it as it stands, and the id is 114.
 */
using ProtobufPacket;

public class CG_AUGUR_REPLACE_REPLY_PAK: ProtoPacket
{
    ProtobufPacket.CG_AUGUR_REPLACE_REPLY m_packet = new ProtobufPacket.CG_AUGUR_REPLACE_REPLY();
	public ProtobufPacket.CG_AUGUR_REPLACE_REPLY data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 114;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_AUGUR_REPLACE_REPLY.SerializeToBytes( m_packet );
	}
}

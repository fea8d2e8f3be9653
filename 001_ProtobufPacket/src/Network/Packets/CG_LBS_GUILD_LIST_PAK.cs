/*
 * Holds a CG_LBS_GUILD_LIST message made with the wrapper, reports ID 331, and serializes whatever
 * data's caller set on it.
 */
using ProtobufPacket;

public class CG_LBS_GUILD_LIST_PAK: ProtoPacket
{
    ProtobufPacket.CG_LBS_GUILD_LIST m_packet = new ProtobufPacket.CG_LBS_GUILD_LIST();
	public ProtobufPacket.CG_LBS_GUILD_LIST data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 331;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_LBS_GUILD_LIST.SerializeToBytes( m_packet );
	}
}

/*
 * Wraps two card-theme-day messages in ProtoPacket subclasses, each holding one protobuf message
 * for callers to fill through data before GetPacketArray serializes it under a fixed ID.
 */
using ProtobufPacket;


//活动点赞，精灵使命日
public class CG_CARD_THEME_DAY_CONTRIBUTE_AGREE_PAK: ProtoPacket
{
	ProtobufPacket.CG_CARD_THEME_DAY_CONTRIBUTE_AGREE m_packet = new ProtobufPacket.CG_CARD_THEME_DAY_CONTRIBUTE_AGREE();
	public CG_CARD_THEME_DAY_CONTRIBUTE_AGREE_PAK()
	{
	}
	public ProtobufPacket.CG_CARD_THEME_DAY_CONTRIBUTE_AGREE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		// The constant 1108 is returned no matter what the message holds.
		return 1108;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CARD_THEME_DAY_CONTRIBUTE_AGREE.SerializeToBytes(m_packet);
	}
}//精灵使命日
public class CG_CARD_THEME_DAY_REQ_CONTRIBUTE_PAK: ProtoPacket
{
	ProtobufPacket.CG_CARD_THEME_DAY_REQ_CONTRIBUTE m_packet = new ProtobufPacket.CG_CARD_THEME_DAY_REQ_CONTRIBUTE();
	public CG_CARD_THEME_DAY_REQ_CONTRIBUTE_PAK()
	{
	}
	public ProtobufPacket.CG_CARD_THEME_DAY_REQ_CONTRIBUTE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		// The ID 1111 is likewise independent of the message's contents.
		return 1111;
	}
	public override byte[] GetPacketArray()
	{
		// Encodes the current state of m_packet at call time.
		return ProtobufPacket.CG_CARD_THEME_DAY_REQ_CONTRIBUTE.SerializeToBytes(m_packet);
	}
}

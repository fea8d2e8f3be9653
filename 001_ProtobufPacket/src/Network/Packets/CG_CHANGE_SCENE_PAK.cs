using ProtobufPacket;

/// <summary>
/// The client's request to change scene (GameManager.ReqChangeScene). The server answers with
/// GC_CHANGE_SCENE (471), so the request takes the id before it.
/// </summary>
public class CG_CHANGE_SCENE_PAK: ProtoPacket
{
    ProtobufPacket.CG_CHANGE_SCENE m_packet = new ProtobufPacket.CG_CHANGE_SCENE();
	public ProtobufPacket.CG_CHANGE_SCENE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 470;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CHANGE_SCENE.SerializeToBytes( m_packet );
	}
}

namespace ProtobufPacket
{
	/// <summary>
	/// The conversation list under the name that the draw-card room uses for a member's bubble
	/// (DrawCardRoomMemberItem): the same list as the global ChatHistories.
	/// </summary>
	public class ChatHistories : global::ChatHistories
	{
	}
}

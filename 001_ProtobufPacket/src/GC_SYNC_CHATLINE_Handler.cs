/*
 * Applies a chat-line sync to the current chat line, then notifies the social controller; the
 * notice runs even when player data is missing.
 */
using ProtobufPacket;

public class GC_SYNC_CHATLINE_Handler
{
	public static void ReceivePacket(GC_SYNC_CHATLINE packet)
	{
		if (GameManager.PlayerDataPool != null)
		{
			GameManager.PlayerDataPool.CurChatLine.HandlePacket(packet);
		}
		if (null != SocialController.Instance())
		{
			SocialController.Instance().OnChatLineUpdate();
		}
	}
}

/*
 * Stores guild core info in GuildCoreData first, so the later refreshes read new data. It then
 * refreshes the core window's model if that window is open, and refreshes the scene's effects when
 * the scene is a guild room.
 */
using ProtobufPacket;
using UnityEngine;

public class GC_GUILD_CORE_INFO_Handler
{
	public static void ReceivePacket(GC_GUILD_CORE_INFO packet)
	{
		if (GameManager.PlayerDataPool != null)
		{
			GameManager.PlayerDataPool.GuildCoreData.ReceivePacket(packet);
			if (UIGuildCore.Ins != null)
			{
				UIGuildCore.Ins.RefreshModel();
			}
			// The type check guarantees the as-cast below yields a non-null GuildRoomScene.
			if (GameManager.CurScene != null && GameManager.CurScene is GuildRoomScene)
			{
				GuildRoomScene guildRoomScene = GameManager.CurScene as GuildRoomScene;
				guildRoomScene.RefreshEffect();
			}
		}
	}
}

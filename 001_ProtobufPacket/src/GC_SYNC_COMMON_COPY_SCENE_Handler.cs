/*
 * Syncs the copy-scene data list into m_CopySceneData when that data exists, then refreshes the
 * copy-scene window if it is open.
 */
using ProtobufPacket;

public class GC_SYNC_COMMON_COPY_SCENE_Handler
{
	public static void ReceivePacket(GC_SYNC_COMMON_COPY_SCENE packet)
	{
		if (GameManager.PlayerDataPool == null)
		{
			return;
		}
		if (GameManager.PlayerDataPool.m_CopySceneData != null)
		{
			GameManager.PlayerDataPool.m_CopySceneData.Sync(packet.copySceneDataList);
		}
		if (CopySceneWindow.Ins != null)
		{
			CopySceneWindow.Ins.Refresh();
		}
	}
}

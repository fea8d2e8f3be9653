/*
 * Updates common quest data from the packet, then refreshes each open quest-related view: festival
 * quests, activity fund points, the craft card quest window and list, and the main UI craft-card
 * red mark. The views refresh even when player data is missing.
 */
using ProtobufPacket;

public class GC_SYNC_COMMON_QUEST_Handler
{
	public static void ReceivePacket(GC_SYNC_COMMON_QUEST packet)
	{
		if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.m_CommonQuestData != null)
		{
			GameManager.PlayerDataPool.m_CommonQuestData.Update(packet);
		}
		if (FestivalQuestWindow.Instance != null)
		{
			FestivalQuestWindow.Instance.HandleCommonQuestSync();
		}
		if (ActivityRootController.Instance != null)
		{
			ActivityRootController.Instance.UpdateFundPoint();
		}
		if (CraftCardQuestWindow.Ins != null)
		{
			CraftCardQuestWindow.Ins.Refresh();
		}
		if (CraftCardList.Ins != null)
		{
			CraftCardList.Ins.RefreshQuest();
		}
		if (MainUI.Ins != null)
		{
			MainUI.Ins.RefreshCraftCardRed();
		}
	}
}

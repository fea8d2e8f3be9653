/*
 * Stores the craft card in progress and refreshes the craft quest window for it when one is set
 * and the window is open.
 */
using ProtobufPacket;

public class GC_SYNC_CRAFT_CARD_Handler
{
	public static void ReceivePacket(GC_SYNC_CRAFT_CARD packet)
	{
		if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.m_CraftCardData != null)
		{
			// The old id is kept to detect a change: e.g. 3 becoming 7 sets shouldPlayTips, 7
			// staying 7 does not, and -1 skips the window.
			int goingCraftCardId = GameManager.PlayerDataPool.m_CraftCardData.goingCraftCardId;
			GameManager.PlayerDataPool.m_CraftCardData.goingCraftCardId = packet.goingCraftCardId;
			if (GameManager.PlayerDataPool.m_CraftCardData.goingCraftCardId != -1 && CraftCardQuestWindow.Ins != null)
			{
				if (goingCraftCardId != GameManager.PlayerDataPool.m_CraftCardData.goingCraftCardId)
				{
					CraftCardQuestWindow.shouldPlayTips = true;
				}
				CraftCardQuestWindow.Ins.Refresh(GameManager.PlayerDataPool.m_CraftCardData.goingCraftCardId);
			}
		}
	}
}

/*
 * Applies hero experience gain and keeps the login user's level in step with it. It then refreshes
 * the level fund views: the fund controller, the main UI's fund display and the activity root's
 * fund point. Each view is refreshed only if its instance exists.
 */
using ProtobufPacket;
using UnityEngine;

public class GC_HERO_ADDEXP_Handler
{
	public static void ReceivePacket(GC_HERO_ADDEXP packet)
	{
		// The level is copied only when the packet has a Level field and a login user is present.
		if (packet.has_Level && LoginData.user != null)
		{
			LoginData.user.level = packet.Level;
		}
		if (GameManager.PlayerDataPool.PlayerHeroData != null)
		{
			GameManager.PlayerDataPool.PlayerHeroData.HandlePacket(packet);
		}
		if (LevelFundController.Instance != null)
		{
			LevelFundController.Instance.Refresh();
		}
		if (MainUI.Ins != null)
		{
			MainUI.Ins.RefreshLevelFund();
		}
		if (ActivityRootController.Instance != null)
		{
			ActivityRootController.Instance.UpdateFundPoint();
		}
	}
}

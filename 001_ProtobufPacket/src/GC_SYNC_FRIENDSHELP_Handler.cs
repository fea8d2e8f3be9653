/*
 * Keeps the player's friends-help record in step with the server. A full update replaces the whole
 * record. A partial update carries exactly one entry, which replaces the stored entry with the
 * same helpType or is appended. Every applied change refreshes the open views, and partial updates
 * may also open a help scene.
 */
using Games.GlobeDefine;
using ProtobufPacket;

public class GC_SYNC_FRIENDSHELP_Handler
{
	public static void ReceivePacket(GC_SYNC_FRIENDSHELP packet)
	{
		if (!packet.has_friendHelpData)
		{
			return;
		}
		if (GameManager.PlayerDataPool == null)
		{
			return;
		}
		if (packet.isUpdateAll)
		{
			// Full updates refresh the views but never open a help scene.
			GameManager.PlayerDataPool.FriendsHelp.m_DbFriendsHelp = packet.friendHelpData;
			GC_SYNC_FRIENDSHELP_Handler.HandleUpdateWindow();
		}
		else
		{
			_DBFriendsHelp dbFriendsHelp = GameManager.PlayerDataPool.FriendsHelp.m_DbFriendsHelp;
			if (dbFriendsHelp == null || dbFriendsHelp.friendHelp == null)
			{
				return;
			}
			// A partial packet must hold exactly one entry; zero or several are ignored.
			if (packet.friendHelpData == null || packet.friendHelpData.friendHelp == null || packet.friendHelpData.friendHelp.Count != 1)
			{
				return;
			}
			_FriendsHelp friendsHelp = packet.friendHelpData.friendHelp[0];
			// helpType works as the key: the first match is replaced and the method returns, so
			// any later duplicate stays untouched.
			for (int i = 0; i < dbFriendsHelp.friendHelp.Count; i++)
			{
				if (friendsHelp.helpType == dbFriendsHelp.friendHelp[i].helpType)
				{
					dbFriendsHelp.friendHelp[i] = friendsHelp;
					GC_SYNC_FRIENDSHELP_Handler.HandleUpdateWindow();
					GC_SYNC_FRIENDSHELP_Handler.HandleOpenWindow(friendsHelp);
					return;
				}
			}
			dbFriendsHelp.friendHelp.Add(friendsHelp);
			GC_SYNC_FRIENDSHELP_Handler.HandleUpdateWindow();
			GC_SYNC_FRIENDSHELP_Handler.HandleOpenWindow(friendsHelp);
		}
	}

	/// <summary>
	/// Refreshes each open view that shows friends help and skips the views that are not open.
	/// </summary>
	private static void HandleUpdateWindow()
	{
		if (MapUI.Ins != null)
		{
			MapUI.Ins.UpdateFriendsHelp();
		}
		if (DrawCardController.Instance != null)
		{
			DrawCardController.Instance.UpdateFriendsHelp();
		}
		if (FairModeController._instance != null)
		{
			FairModeController._instance.UpdateFriendsHelp();
		}
		if (QuartzStrengthenWindow.Instance != null)
		{
			QuartzStrengthenWindow.Instance.UpdateFriendsHelp();
		}
	}

	/// <summary>
	/// Opens a help scene only when friends help is open and the entry's doTimes equals the
	/// configured count for its type. For a soul entry during a strengthen with m_StrengCount above
	/// 0, it sets m_needNoticeFHAfterTen instead of opening the scene.
	/// </summary>
	private static void HandleOpenWindow(_FriendsHelp helpData)
	{
		if (!GameManager.PlayerDataPool.FriendsHelp.IsOpen())
		{
			return;
		}
		if (helpData.helpType == _FriendsHelp.HelpType.Stamina && helpData.doTimes == GlobeVar._GameConfig.FriendsHelpTdBuyStaminaTimes)
		{
			UIFriendsHelpScene.OpenWindow(FriendsHelpSceneType.Stamina);
		}
		if (helpData.helpType == _FriendsHelp.HelpType.Soul && helpData.doTimes == GlobeVar._GameConfig.FriendsHelpSoulFailTimes && QuartzStrengthenWindow.Instance != null)
		{
			if (QuartzStrengthenWindow.Instance.m_bIsStrengthen && QuartzStrengthenWindow.Instance.m_StrengCount > 0)
			{
				QuartzStrengthenWindow.Instance.m_needNoticeFHAfterTen = true;
			}
			else
			{
				UIFriendsHelpScene.OpenWindow(FriendsHelpSceneType.Soul);
			}
		}
	}
}

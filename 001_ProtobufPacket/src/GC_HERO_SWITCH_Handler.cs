/*
 * Switches the hero in player hero data, then fires OnHeroSwitch. When a scene and camera manager
 * exist, it reinitialises the camera for the current config id. All of this runs only when hero
 * data exists.
 */
using Games.Table;
using ProtobufPacket;
using UnityEngine;

public class GC_HERO_SWITCH_Handler
{
	public static void ReceivePacket(GC_HERO_SWITCH packet)
	{
		if (GameManager.PlayerDataPool.PlayerHeroData != null)
		{
			GameManager.PlayerDataPool.PlayerHeroData.HandlePacket(packet);
			if (UIDelegate.OnHeroSwitch != null)
			{
				UIDelegate.OnHeroSwitch();
			}
			if (GameManager.CurScene != null && GameManager.CameraManager != null)
			{
				// The lookup only confirms that a config exists for CurrCfgId. InitParam must run
				// before InitCameraController, and both reuse that same id.
				Tab_CameraCfgMap cameraCfgMapByID = TableManager.GetCameraCfgMapByID(GameManager.CameraManager.CurrCfgId, 0);
				if (cameraCfgMapByID != null)
				{
					GameManager.CameraManager.InitParam(GameManager.CameraManager.CurrCfgId);
					GameManager.CameraManager.InitCameraController();
				}
			}
		}
	}
}

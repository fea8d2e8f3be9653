/*
 * One teleport destination row. Init looks up the teleport point and its scene, then labels the
 * row with a dictionary string followed by the scene name. It shows either the teleport button or
 * the current-scene icon, depending on whether that scene is already running. A click checks the
 * scene again and sends the teleport request.
 */
using UnityEngine;
using Games.Table;

public class TeleportItem : MonoBehaviour
{
	public UILabel m_NameLabel;
	public GameObject m_TeleportBtn;
	public UISprite m_TeleportBtnIcon;
    public GameObject m_CurSceneIcon;

	/// <summary>
	/// Only set when Init finds both table rows. If either is missing it stays -1, and a click then
	/// fails the table lookup and does nothing.
	/// </summary>
	private int m_TeleportId = -1;

	public void Init(int nTeleportId)
	{
		Tab_TeleportPoint teleportTab = TableManager.GetTeleportPointByID(nTeleportId,0);
		if (teleportTab == null)
		{
			return;
		}

		Tab_SceneClass sceneTab = TableManager.GetSceneClassByID(teleportTab.SceneID,0);
		if (sceneTab == null)
		{
			return;
		}

		m_NameLabel.text = StrDictionary.GetDicByID(6464) + sceneTab.Name;
		m_TeleportBtn.SetActive(teleportTab.SceneID != GameManager.RunningScene);

        m_CurSceneIcon.SetActive(teleportTab.SceneID == GameManager.RunningScene);

		m_TeleportId = nTeleportId;
	}

	public void OnTeleportClick()
	{
		Tab_TeleportPoint teleportTab = TableManager.GetTeleportPointByID(m_TeleportId,0);
		if (teleportTab == null)
		{
			return;
		}

		if (teleportTab.SceneID == GameManager.RunningScene)
		{
			return;
		}

		// Teleporting is refused outside game scenes, and in map or guild scenes.
		if (!GameManager.IsInGameScene() || ((null != GameManager.CurScene) && (GameManager.CurScene.IsMap() || GameManager.CurScene.IsGuild())))
		{
			return;
		}

		CG_REQ_TELEPORT_PAK packet = new CG_REQ_TELEPORT_PAK();
		packet.data.id = m_TeleportId;
		packet.SendPacket();
		// Set right after sending, to mark that a teleport request is in progress.
		GameManager.ReqTeleporting = true;
	}	
}

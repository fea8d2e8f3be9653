/*
 * Shows a player's name, level, head image and frame, taken either from a short user record or
 * from the local player's data. A null record hides the panel.
 */
using UnityEngine;
using ProtobufPacket;
using Games.LogicObj;

public class UIUserHeadInfo : MonoBehaviour {
    public UILabel m_UserName;
    public UILabel m_UserLevel;
	public UISprite m_UserIcon;
	public UITexture m_HeadTexture;
	public UISprite m_HeadFrame;
	
    /// <summary>
    /// Holds the last requested head icon id; InitHeadIcon skips loading when the same id arrives
    /// again, so repeated Init calls do not reload the image.
    /// </summary>
    ulong m_lIconId = 0;

    public void Init(_DBUserInfoShort userInfo)
    {
        if (userInfo == null)
        {
            this.gameObject.SetActive(false);
            return;
        }

        this.gameObject.SetActive(true);
        m_UserName.text = userInfo.Name;
        m_UserLevel.text = userInfo.Level.ToString();

		InitHeadIcon(userInfo.HeadIcon);
		HeadFrameHandler.UpdateHeadFrameUI(m_HeadFrame, userInfo.HeadFrame);

    }

    public void InitBySelf()
    {
        this.gameObject.SetActive(true);
        m_UserName.text = GameManager.PlayerDataPool.Name;
        m_UserLevel.text = GameManager.PlayerDataPool.PlayerHeroData.Level.ToString();

		InitHeadIcon(GameManager.PlayerDataPool.Icon);
		HeadFrameHandler.UpdateHeadFrameUI(m_HeadFrame, GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame);
    }
	
	public void InitHeadIcon(ulong lIconId)
	{
		if (m_lIconId == lIconId)
		{
			return;
		}
		m_lIconId = lIconId;
		LoadTextureController.LoadTexture(m_lIconId, LoadTextureController.BucketType.Head, m_HeadTexture, m_UserIcon, OnLoadTextureFinish, LoadTextureController.LoadImageStyle.MEDIUM);
	}
	
	public void OnLoadTextureFinish(bool bSucc, string textureName)
	{
		// The load completes later, and the component may have been destroyed by then; Unity's
		// overloaded == makes this == null true in that case. The fallback sprite is hidden
		// regardless of bSucc.
		if (this == null || m_HeadTexture == null)
		{
			return;
		}

		m_UserIcon.gameObject.SetActive (false);
	}
}

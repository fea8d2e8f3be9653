/*
 * Hosts the featured Pandora panel. Awake stores the static instance and registers this object as
 * the parent of the "featured" panel. Enable, disable and destroy are passed to PandoraController
 * as open, hide and close calls when it exists. Mask clicks are reported as the featured activity
 * type, and Close shuts the panel through UIManager.
 */
using UnityEngine;
using Pandora;
using GCGame;

public class UiPandoraFeaturedRoot : MonoBehaviour
{
	public static UiPandoraFeaturedRoot _instance = null;

	public UnityEngine.GameObject m_uiMaskObj;	//蒙板对象
	void Awake()
	{
		_instance = this;

		if(garrobex.pandora.Pandora.Instance != null)
		{
			garrobex.pandora.Pandora.Instance.SetPanelParent("featured", gameObject);
		}
	}

	void OnEnable()
	{
		if(PandoraController._instance != null) PandoraController._instance.PandoraFeaturedOpen();
	}

	void OnDisable()
	{
		if(PandoraController._instance != null) PandoraController._instance.PandoraFeaturedHide();
	}

	void OnDestroy()
	{		
		if(PandoraController._instance != null) PandoraController._instance.PandoraFeaturedClose();

		_instance = null;
	}

	/// <summary>
	/// 点击蒙板
	/// </summary>
	public void HitMaskByActivity()
	{
		if(PandoraController._instance == null)
			return;
		
		PandoraController._instance.HitMaskByActivity(PandoraActivityType.featured);
	}

	public void Close()
	{
		// Closing through UIManager leads to the OnDisable or OnDestroy notifications above,
		// whichever the UI manager triggers.
		UIManager.CloseUI(UIInfo.FeaturedRoot);
	}

	/// <summary>
	/// 界面显示退出时，在外面也要调用一次
	/// </summary>
	public void DoMaskOp(bool bShow,string strMaskAction)
	{
		// The mask action is stored in shared player data before the mask object is toggled.
		GameManager.PlayerDataPool.PandoraData.strActivityMaskAction = strMaskAction;
		m_uiMaskObj.SetActive(bShow);		
	}
}

/*
 * Hosts the lucky-bag Pandora panel. Awake stores the static instance and registers this object as
 * the parent of the "luckyBag" panel. Enable, disable and destroy are passed to PandoraController
 * as open, hide and close calls whenever a controller exists. Mask clicks are reported as the
 * luckyBag activity type.
 */
using UnityEngine;
using Pandora;

/// <summary>
/// 砸蛋抢红包活动
/// </summary>
public class UiPandoraCountdownBagActivity : MonoBehaviour
{
	public static UiPandoraCountdownBagActivity _instance = null;
	
	public UnityEngine.GameObject m_uiMaskObj;	//蒙板对象
	void Awake()
	{
		_instance = this;

        if(garrobex.pandora.Pandora.Instance != null)
        {
            garrobex.pandora.Pandora.Instance.SetPanelParent("luckyBag", gameObject);
        }
	}
	
	void OnEnable()
	{
		if(PandoraController._instance != null) PandoraController._instance.OpenPanelByCountdownBagActivity();
	}
	
	void OnDisable()
	{
        if(PandoraController._instance != null) PandoraController._instance.HidePanelByCountdownBagActivity();		
	}
	
	void OnDestroy()
	{		
        if(PandoraController._instance != null) PandoraController._instance.ClosePanelByCountdownBagActivity();
		
		// Cleared on destroy so that code checking _instance finds no live panel.
		_instance = null;
	}
	  
	/// <summary>
	/// 点击蒙板
	/// </summary>
	public void HitMaskByActivity()
	{
		if(PandoraController._instance == null)
			return;
		
		PandoraController._instance.HitMaskByActivity(PandoraActivityType.luckyBag);		
	}
	
	/// <summary>
	/// 界面显示退出时，在外面也要调用一次
	/// </summary>
	public void DoMaskOp(bool bShow,string strMaskAction)
	{
		// Each of these Pandora panel classes writes this same PandoraData field, so the last
		// DoMaskOp call from any of them sets the stored action.
		GameManager.PlayerDataPool.PandoraData.strActivityMaskAction = strMaskAction;
		m_uiMaskObj.SetActive(bShow);		
	}
}

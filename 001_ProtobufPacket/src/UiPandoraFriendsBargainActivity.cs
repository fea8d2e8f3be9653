/*
 * Hosts the friend-assist Pandora panel. Awake stores the static instance and registers this
 * object as the parent of the "friendAssist" panel. Destroy, enable and disable are passed to
 * PandoraController as close, open and hide calls when a controller exists. Mask clicks are
 * reported as the friendAssist activity type.
 */
using UnityEngine;
using Pandora;

/// <summary>
/// 好友助力活动，对应砍价
/// </summary>
public class UiPandoraFriendsBargainActivity : MonoBehaviour
{
	public static UiPandoraFriendsBargainActivity _instance = null;
	
	public UnityEngine.GameObject m_uiMaskObj;	//蒙板对象
	void Awake()
	{
		_instance = this;

        if(garrobex.pandora.Pandora.Instance != null)
        {
            garrobex.pandora.Pandora.Instance.SetPanelParent("friendAssist", gameObject);
        }
	}
	
	void OnDestroy()
	{		
		if(PandoraController._instance != null) PandoraController._instance.FriendAssistClose();
		
		// Cleared on destroy so that a stale reference to this panel is not kept.
		_instance = null;
	}
	
	void OnEnable()
	{
		if(PandoraController._instance != null) PandoraController._instance.FriendAssistOpen();
	}
	
	void OnDisable()
	{
		if(PandoraController._instance != null) PandoraController._instance.FriendAssistHide();		
	}
	
	/// <summary>
	/// 点击蒙板
	/// </summary>
	public void HitMaskByActivity()
	{
		if(PandoraController._instance == null)
			return;
		
		PandoraController._instance.HitMaskByActivity(PandoraActivityType.friendAssist);		
	}
	
	/// <summary>
	/// 界面显示退出时，在外面也要调用一次
	/// </summary>
	public void DoMaskOp(bool bShow,string strMaskAction)
	{
		// The mask action goes into the same shared PandoraData field the other Pandora panels
		// write, and then the mask is shown or hidden.
		GameManager.PlayerDataPool.PandoraData.strActivityMaskAction = strMaskAction;
		m_uiMaskObj.SetActive(bShow);		
	}
}

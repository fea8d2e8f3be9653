/*
 * Hosts the augur screen and switches it between the bag view and the draw view. The static
 * ShowDraw and ShowBag record the requested view in _ShowType and open the UI, and Start acts on
 * that choice once the instance exists. TryShow is an auto-open check that opens the draw view at
 * most once per day, when there is no valid main augur and draws remain. While the screen is
 * enabled, CheckInvalidMainAugur polls every 1.5 seconds and offers to switch to drawing.
 * ShowEffectCoroutine plays an effect by rarity and then returns to the bag's main view.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Augurs;
using Games.LogicObj;
using Games;
using Games.Table;
using Games.UI;
using Games.GlobeDefine;
using JCHotUpdate;

public class AugurBagRoot : MonoBehaviour
{
	#region 属性
    public AugurRoot m_DrawRoot;
    public GameObject m_DrawObj;
	public GameObject m_BagObj;
	public AugurBackpackWindow m_backpackWindow;
	public UIPlayEffect[] m_AugurEffect;
	public float m_AugurEffectTime;
	public UIPlayEffect m_DisappearEffect;
	public float m_DisppearEffectTime;

	static AugurBagRoot _Instance;

    public static AugurBagRoot Ins
    {
        get { return _Instance; }
    }

    public GameObject m_CloseBtn;
    /// <summary>
    /// Static, so the value outlives instances; it defaults to Draw and keeps whatever ShowDraw or
    /// ShowBag last set.
    /// </summary>
    private static ShowType _ShowType = ShowType.Draw;
    /// <summary>
    /// Set when the player cancels the prompt; nothing resets it, so CheckInvalidMainAugur returns
    /// early for the rest of this instance's life.
    /// </summary>
    private bool m_IsDrawCancel = false;

    public GameObject _shareBubble;
    #endregion

    #region 协议
    private enum ShowType { None, Bag, Draw, }
    public static void ShowDraw()
    {
        _ShowType = ShowType.Draw;
        UIManager.ShowUI(UIInfo.AugurBagRoot, null, null, UIStack.StackType.PushAndPop);
    }
    public static void ShowBag()
    {
        _ShowType = ShowType.Bag;
        UIManager.ShowUI(UIInfo.AugurBagRoot, null, null, UIStack.StackType.PushAndPop);
    }
    /// <summary>
    /// Returns true only when it opened the draw view. Each earlier guard returns false: no player
    /// data, no scene, a story scene or story mode, a locked bag, or an open tutorial waiting on
    /// the Augur group.
    /// </summary>
    public static bool TryShow()
    {
        if (GameManager.PlayerDataPool == null)
        {
            return false;
        }

        if (GameManager.CurScene == null)
        {
            return false;
        }

        if (GameManager.CurScene.IsStoryScene())
        {
            return false;
        }

        if (GameManager.storyManager != null && GameManager.storyManager.StoryMode)
        {
            return false;
        }

        if (!TutorialManager.IsFunctionUnlock(MainUIOpen.AUGUR_BAG))
        {
            return false;
        }

        if (TutorialManager.IsOpenTutorial && MainUI.m_TutorialGroupOnFunctionOpenRootClose == GlobeDefine.TutorialGroup.Augur)
        {
            return false;
        }

        // Only lobby and real-time scenes can auto-open the screen.
        if (GameManager.CurScene.IsLobby() || GameManager.CurScene.IsRealTimeScene())
        {
            ProtobufPacket._Augur mainAugur = AugurTool.GetMainAugur();
            if (mainAugur == null || !mainAugur.Valid)
            {
                if (AugurTool.GetLeftTimes() > 0)
                {
                    // Once-per-day guard: if today's day number equals the stored
                    // AugurBagOpenDate, the screen stays closed; otherwise the date is saved
                    // before ShowDraw, so a second call on the same day returns false.
                    int currentTime = Utils.GetCurrentNumeralDay();
                    if (currentTime == PlayerPreferenceData.AugurBagOpenDate)
                    {
                        return false;
                    }

                    PlayerPreferenceData.AugurBagOpenDate = currentTime;

                    ShowDraw();
                    return true;
                }
            }
        }

        return false;
    }

    public void SwitchToBag()
    {
        if (!m_BagObj.activeInHierarchy)
        {
            m_BagObj.SetActive(true);
        }
        if (m_DrawObj.activeInHierarchy)
        {
            m_DrawObj.SetActive(false);
        }
    }

	public void SwitchToDraw()
	{
        if (m_BagObj.activeInHierarchy)
        {
            m_BagObj.SetActive(false);
        }
		if (!m_DrawObj.activeInHierarchy)
        {
            m_DrawObj.SetActive(true);
        }
		// Init and Show run on every switch, even when the draw view was already active.
		m_DrawRoot.Init ();
		m_DrawRoot.Show ();
	}
    #endregion

    #region 成员函数
    void Start()
    {
        _Instance = this;

        // None, or any other value, leaves both views as the scene has them.
        switch (_ShowType)
        {
            case ShowType.Bag:
                {
                    m_DrawRoot.gameObject.SetActive(false);
                    m_BagObj.SetActive(true);
                    break;
                }
            case ShowType.Draw:
                {
                    m_DrawRoot.gameObject.SetActive(true);
                    m_BagObj.SetActive(false);
                    m_DrawRoot.Init();
                    m_DrawRoot.Show();
                    break;
                }
            default:
                break;
        }

        if (null != _shareBubble)
        {
            _shareBubble.SetActive(!GameManager.PlayerDataPool.IsFirstShare);
        }
    }
    void OnDestroy()
    {
        _Instance = null;
    }
	void OnEnable()
	{
		UIManager.SetMainCameraStatesOnUIChange(GlobeDefine.MAINCAMERA_HIDE_UI.AUGUR, true);
        // Polling starts at once and repeats every 1.5 seconds while the screen is enabled;
        // OnDisable cancels it and also breaks any draw running on AugurRoot.
        InvokeRepeating("CheckInvalidMainAugur", 0f, 1.5f);
	}
	void OnDisable()
	{
        if (null != AugurRoot.Ins)
        {
            AugurRoot.Ins.BreakDraw();
        }
        UIManager.SetMainCameraStatesOnUIChange(GlobeDefine.MAINCAMERA_HIDE_UI.AUGUR, false);
        CancelInvoke("CheckInvalidMainAugur");
	}

    public void SetTopLeftObjState(bool state)
    {
        if (m_CloseBtn != null)
        {
            m_CloseBtn.SetActive(state);
        }
    }

    public void ShowDrawEffect(int id)
    {
        StartCoroutine(ShowEffectCoroutine(AugurTool.GetMainAugur().Id));
    }

	IEnumerator ShowEffectCoroutine(int id)
    {
        Tab_Augur tAugur = TableManager.GetAugurByID(id, 0);
        if (tAugur == null)
            yield break;

        // -------------------------------------------------------
        // 根据稀有度播放卡片动画
        int AugurIndex = -1;
        // Rarity picks the effect slot: N and R use 0, SR uses 1, SSR uses 2 and UR uses 3. Any
        // other rarity, or a slot past the end of m_AugurEffect, ends the coroutine without
        // playing an effect or returning to the bag. Example: an SR card with four effects plays
        // m_AugurEffect[1].
        switch ((CARD_RARE)tAugur.Rare)
        {
            case CARD_RARE.N:
            case CARD_RARE.R:
                AugurIndex = 0;
                break;
            case CARD_RARE.SR:
                AugurIndex = 1;
                break;
            case CARD_RARE.SSR:
                AugurIndex = 2;
                break;
            case CARD_RARE.UR:
                AugurIndex = 3;
                break;
        }

        if (AugurIndex >= 0 && AugurIndex < m_AugurEffect.Length)
        {
            m_AugurEffect[AugurIndex].Play();
        }
        else
        {
            yield break;
        }
        // -------------------------------------------------------

		yield return new WaitForSeconds(m_AugurEffectTime);
		
		m_AugurEffect [AugurIndex].Stop ();
		
		m_DisappearEffect.Play ();
		
		yield return new WaitForSeconds(m_DisppearEffectTime);
		SwitchToBag ();
        if (null != AugurBackpackWindow.Ins)
        {
            AugurBackpackWindow.Ins.SwitchToMainAugur();
        }
    }

    /// <summary>
    /// InvokeRepeating calls this method by its string name, so renaming it would silently stop the
    /// polling.
    /// </summary>
    public void CheckInvalidMainAugur() 
    {
        if (m_IsDrawCancel == true)
        { 
            return; 
        }
		
		// The prompt opens only when the bag view is visible, the main slot is empty or invalid,
		// and draws remain. OK switches to drawing the same way Start's Draw case does; Cancel
		// sets m_IsDrawCancel to stop further prompts.
		if (m_BagObj.activeInHierarchy)
        {
			ProtobufPacket._Augur mainAugur = AugurTool.GetMainAugur();
			if (mainAugur == null || !mainAugur.Valid) 
			{
                if (AugurTool.GetLeftTimes() > 0)
				{	
				   MessageBoxController.OpenOKCancel(9376, 9375, new MessageBoxController.OnOKClick(delegate 
                   {                      			
                        m_DrawRoot.gameObject.SetActive(true);
                        m_BagObj.SetActive(false);
                        m_DrawRoot.Init();
                        m_DrawRoot.Show();
                    }),
                    new MessageBoxController.OnCancelClick(delegate
                    {
                        m_IsDrawCancel = true;
                        return;
                    }));
                    // If the tutorial is waiting at SwitchOpenMainBuff, it is ended and the close
                    // button is restored.
                    if (TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.Augur, (int)GlobeDefine.TutorialStepAugur.SwitchOpenMainBuff))
                    {
                        TutorialRoot.TutorialOver();
                        SetTopLeftObjState(true);
                    }
                }
            }
        }
    }
    #endregion
}

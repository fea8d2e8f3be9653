/*
 * Runs the augur bag panel: it shows the main augur slot and sends the player to drawing, the shop
 * or closing, and it also runs a share flow and tutorial hooks. Start registers the single
 * instance and fills m_MainBuff from AugurTool.GetMainAugur, and OnMainAugurUpdate refills it
 * later. A share goes from OnShareClick to m_ShareWindow.Init with OnLoadHead as the callback,
 * then on to ShareWindowControllor.Show. OnShareBegin hides tweens, listed objects and notices,
 * and OnShareEnd restores them from the saved visibility flags. Tutorial steps pass between
 * screens through static group and step pairs, where Invalid and -1 mean nothing is pending.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Augurs;
using Games.LogicObj;
using Games;
using Games.Table;
using Games.UI;

public class AugurBackpackWindow : MonoBehaviour
{
	#region 属性
    /// <summary>
    /// Set in Start and cleared in OnDestroy, so Ins is null before the panel starts and after it
    /// is destroyed; callers such as AugurBagRoot check for null before use.
    /// </summary>
    static AugurBackpackWindow _Ins;
    public static AugurBackpackWindow Ins
    {
        get
        {
            return _Ins;
        }
    }
	//圣剑
	public AugurCommonBuffItem m_MainBuff;
	//主界面
	public GameObject m_MainBuffObj;
	//分享
	public AugurShareWindow m_ShareWindow;
	public UISprite m_TutorialDrawAugurBtn;
	public UISprite m_TutorialMainbuffOpenBtn;
	public UISprite m_TutorialCloseBtn;
	public UISprite m_TutorialBagBtn;
	public UISprite m_TutorialItemBg;
	public GameObject m_CloseObj;
    public UIPlayTween m_MainBuffPlayTween;
    public GameObject[] m_shareHideList;
    /// <summary>
    /// Per-index record of which m_shareHideList objects were active when sharing began; it is
    /// allocated on the first share and reused after that, so OnShareEnd only reactivates what
    /// OnShareBegin hid.
    /// </summary>
    private bool[] m_isVisibleShareObjs = null;
    /// <summary>
    /// Whether the roll notice was visible in the hierarchy when sharing began, so OnShareEnd turns
    /// it back on only in that case.
    /// </summary>
    private bool m_IsInNotice = false;

    /// <summary>
    /// Filled in by other code before the panel starts; UpdateTutorialOnShow reads this pair once
    /// and then resets it to Invalid and -1.
    /// </summary>
    static public GlobeDefine.TutorialGroup m_TutorialGroupOnShow = GlobeDefine.TutorialGroup.Invalid;
    static public int m_TutorialStepOnShow = -1;
    /// <summary>
    /// Read in OnEnable to show the full mask, then read again after the main-buff tween finishes,
    /// where OnTweenFinish resets it to Invalid and -1.
    /// </summary>
    static public GlobeDefine.TutorialGroup m_TutorialGroupOnDrawAugurOver = GlobeDefine.TutorialGroup.Invalid;
    static public int m_TutorialStepOnDrawAugurOver = -1;
    #endregion

    #region 协议

    #endregion

    #region 成员函数
    /// <summary>
    /// Unity calls OnEnable before Start, so the full tutorial mask can appear before the main
    /// augur slot is filled in.
    /// </summary>
    void OnEnable()
    {
        UpdateToturialOnDrawAugurOver();
    }

    void OnDisable()
    {
        UIManager.CloseUI(UIInfo.MessageBox, false);
    }


    public void Start()
    {
        _Ins = this;
		// The main view starts visible and the share window hidden; the main slot is filled next,
		// and the show-time tutorial check runs last.
		m_MainBuffObj.SetActive (true);
        m_ShareWindow.gameObject.SetActive(false);
        ResetMainAugur();
        
        UpdateTutorialOnShow();
    }

    void ResetMainAugur()
	{
        ProtobufPacket._Augur augur = AugurTool.GetMainAugur();
        m_MainBuff.Set(GlobeDefine.AugurWindowType.BackpackMainBuff, augur, -1, -1);

    }

    void OnDestroy()
    {
        _Ins = null;
    }

    /// <summary>
    /// Public refresh hook that re-reads the current main augur into the slot.
    /// </summary>
    public void OnMainAugurUpdate()
    {
        ResetMainAugur();
    }

    /// <summary>
    /// 抽卡按钮点击
    /// </summary>
    public void OnDrawAugurClick()
    {
        // The tutorial step advances before the team check, so it advances even when the switch to
        // drawing is then blocked.
        UpdateTutorialOnDrawAugurBtnClick();

        if (null != AugurBagRoot.Ins)
        {
            // A true result blocks the draw and leaves the panel unchanged; the OK callback is
            // empty, so confirming the box does nothing more here.
            if (TeamHandler.TeamAllCheckOpenOKCancel(new MessageBoxController.OnOKClick(delegate()
            {
            }), null, false))
            {
                return;
            }
            AugurBagRoot.Ins.SwitchToDraw();
        }
    }

    //卡片商城
    public void On_OpenShop_Click()
    {
        // While the shop function is locked, a centre notice appears instead of the store.
        if (TutorialManager.IsFunctionUnlock(GlobeDefine.MainUIOpen.AUGUR_SHOP))
        {
            DoOpenShop();
        }
        else
        {
            Utils.CenterNotice(5747, false);
        }

    }

    private void DoOpenShopAndClearTempBuff() 
    {
        DoOpenShop();
    }
    private void DoOpenShop()
    {
        UIManager.ShowUI(UIInfo.StoreRoot, null, null, UIStack.StackType.PopOnly);
        ShopController.CommonshopStartupPage = 0;
    }

    public void OnOpenBackageClick()
    {
        
    }

    public void DirectOpenBackage()
    {
        // Only the main view is hidden; the bag object itself stays active.
        m_MainBuffObj.SetActive(false);
    }

    /// <summary>
    /// 关闭背包界面
    /// </summary>
    public void OnCloseClick()
    {
        // The CloseBag tutorial step is ended before the UI closes.
        UpdateTutorialOnCloseBtnClick();

        DoClose();
    }

    private void DoClose()
    {
        UIManager.CloseUI(UIInfo.AugurBagRoot, false);
    }
    private void DoCloseAndClearTempBuff() 
    {
        DoClose();
    }

    public void OnOpenMainAugurClick()
    {
        DoOpenMainAugur();
    }
    private void DoOpenMainAugurAndClearTempBuff()
    {
        DoOpenMainAugur();
    }
    private void DoOpenMainAugur()
    {
        // -------------------------------------------------------
        // 若主界面为空，切到抽卡界面
        ProtobufPacket._Augur mainAugur = AugurTool.GetMainAugur();
        // The main view opens when the main augur is valid, or when no draws are left even if the
        // slot is empty; otherwise the view switches to drawing. Example: no main augur with 2
        // draws left calls SwitchToDraw, while no main augur with 0 draws left shows the empty
        // main view.
        if ((mainAugur != null && mainAugur.Valid) || AugurTool.GetLeftTimes() == 0)
        {
            m_MainBuffObj.SetActive(true);
        }
        else
        {
            if (null != AugurBagRoot.Ins)
            {
                AugurBagRoot.Ins.SwitchToDraw();
            }
        }
        // -------------------------------------------------------
    }

    public void SwitchToMainAugur()
    {
        m_MainBuffObj.SetActive(true);
    }

	public void OnShareClick()
	{

        ProtobufPacket._Augur augur = AugurTool.GetMainAugur();
        // The share window is activated before Init so it is live when Init runs; OnLoadHead is
        // the callback that starts the real share.
        m_ShareWindow.gameObject.SetActive(true);
        m_ShareWindow.Init(augur, new Action(OnLoadHead));

	}
    private void OnLoadHead()
    {
        // OnShareBegin is passed as the show callback and OnShareEnd as the close callback, so the
        // two always run as a pair around one screen share.
        ShareWindowControllor.Show(new ShareWindowControllor.OnShowSuccess(OnShareBegin), new ShareWindowControllor.OnCloseSuccess(OnShareEnd), ShareWindowControllor.SHARECAMERA.SCREEN, ShareWindowControllor.ENUM_SHARETYPE.ENUM_SHARETYPE_AUGUR);
    }

    private void OnShareBegin()
    {
        // Every active tween under this panel jumps to its end state (factor 1) and is disabled,
        // so the capture shows finished layouts instead of frames caught mid-animation.
        UITweener[] tweens = GetComponentsInChildren<UITweener>();
        if (tweens != null)
        {
            for (int i = 0, max = tweens.Length; i < max; i++)
            {
                if (tweens[i].isActiveAndEnabled)
                {
                    tweens[i].Sample(1f, true);
                    tweens[i].enabled = false;
                }
            }
        }

        if (m_shareHideList != null && m_shareHideList.Length > 0)
        {
            if (m_isVisibleShareObjs == null)
            {
                // Allocated lazily on the first share and reused on later shares.
                m_isVisibleShareObjs = new bool[m_shareHideList.Length];
            }
            for (int i = 0; i < m_shareHideList.Length; i++)
            {
                if (m_shareHideList[i] != null)
                {
                    // Stores each object's own active flag before hiding it; null entries are
                    // stored as false, so they are never restored.
                    m_isVisibleShareObjs[i] = (m_shareHideList[i]).activeSelf;
                    if (m_isVisibleShareObjs[i])
                    {
                        (m_shareHideList[i]).SetActive(false);
                    }
                }
                else
                {
                    m_isVisibleShareObjs[i] = false;
                }
            }
        }

        // The convenient notice is closed here without a check and shown again in OnShareEnd
        // without a check.
        ConvenientNoticeController.Close();
        if (RollNoticeController.GetInstance() != null)
        {
            // Hides the roll notice only if it is currently visible in the hierarchy, and
            // remembers that in m_IsInNotice.
            m_IsInNotice = RollNoticeController.GetInstance().gameObject.activeInHierarchy;
            if (m_IsInNotice)
            {
                RollNoticeController.GetInstance().gameObject.SetActive(false);
            }
        }
    }

    private void OnShareEnd()
    {
        if (m_shareHideList != null && m_shareHideList.Length > 0)
        {
            // Reactivates only the objects that were active when sharing began; objects that were
            // already hidden stay hidden.
            for (int i = 0; i < m_isVisibleShareObjs.Length; i++)
            {
                if (m_isVisibleShareObjs[i] && null != m_shareHideList[i])
                {
                    m_shareHideList[i].SetActive(true);
                }
            }
        }

        ConvenientNoticeController.Show();

        if (m_IsInNotice)
        {
            if (RollNoticeController.GetInstance() != null)
            {
                RollNoticeController.GetInstance().gameObject.SetActive(true);
            }

            // Cleared so the next share takes a fresh reading.
            m_IsInNotice = false;
        }
        // The share window is hidden last, after all visibility has been restored.
        m_ShareWindow.gameObject.SetActive(false);
    }

    #region 新手引导
    void UpdateTutorialOnShow()
    {
        if (m_TutorialGroupOnShow == GlobeDefine.TutorialGroup.Invalid && m_TutorialStepOnShow == -1)
        {
            return;
        }
        // Only the Augur ResetSwordStep pair shows a tutorial; the reset below drops any other
        // pending pair without acting on it.
        if (m_TutorialGroupOnShow == GlobeDefine.TutorialGroup.Augur && m_TutorialStepOnShow == (int)GlobeDefine.TutorialStepAugur.ResetSwordStep)
        {
            TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.Augur, (int)GlobeDefine.TutorialStepAugur.ResetSwordStep);
        }

        m_TutorialGroupOnShow = GlobeDefine.TutorialGroup.Invalid;
        m_TutorialStepOnShow = -1;
    }
    /// <summary>
    /// Leaves the pair set, because OnTweenFinish reads it afterwards and resets it there.
    /// </summary>
    void UpdateToturialOnDrawAugurOver()
    {
        if (m_TutorialGroupOnDrawAugurOver == GlobeDefine.TutorialGroup.Invalid && m_TutorialStepOnDrawAugurOver == -1)
        {
            return;
        }

        if (m_TutorialGroupOnDrawAugurOver == GlobeDefine.TutorialGroup.Augur && m_TutorialStepOnDrawAugurOver == (int)GlobeDefine.TutorialStepAugur.SwitchOpenMainBuff)
        {
            TutorialRoot.ShowMaskWhole();
        }
    }
    public void UpdateTutorialOnTweenFinish()
    {
        // Runs as a coroutine on this component, so it stops if the panel's object is deactivated
        // first.
        StartCoroutine(OnTweenFinish());
    }
    IEnumerator OnTweenFinish()
    {
        // Waits one frame before hiding the mask and choosing the tutorial target, so
        // activeInHierarchy reflects changes made in the same frame.
        yield return null;
        TutorialRoot.HideMaskWhole();
        if (m_TutorialGroupOnDrawAugurOver == GlobeDefine.TutorialGroup.Invalid && m_TutorialStepOnDrawAugurOver == -1)
        {
            yield break;
        }

        if (m_TutorialGroupOnDrawAugurOver == GlobeDefine.TutorialGroup.Augur && m_TutorialStepOnDrawAugurOver == (int)GlobeDefine.TutorialStepAugur.SwitchOpenMainBuff)
        {
            if (m_CloseObj != null && !m_CloseObj.activeSelf)
            {
                m_CloseObj.SetActive(true);
            }
            // When the main-buff open button exists but is not visible, the tutorial skips ahead
            // to CloseBag on the close button and shows the top-left close object; otherwise it
            // points SwitchOpenMainBuff at the open button.
            if (m_TutorialMainbuffOpenBtn != null && !m_TutorialMainbuffOpenBtn.gameObject.activeInHierarchy)
            {
                if (AugurBagRoot.Ins != null)
                {
                    AugurBagRoot.Ins.SetTopLeftObjState(true);
                }
                TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.Augur, (int)GlobeDefine.TutorialStepAugur.CloseBag, m_TutorialCloseBtn.gameObject, m_TutorialCloseBtn.width, m_TutorialCloseBtn.height);
            }
            else
            {
                TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.Augur, (int)GlobeDefine.TutorialStepAugur.SwitchOpenMainBuff, m_TutorialMainbuffOpenBtn.gameObject, m_TutorialMainbuffOpenBtn.width, m_TutorialMainbuffOpenBtn.height);
            }
        }

        m_TutorialGroupOnDrawAugurOver = GlobeDefine.TutorialGroup.Invalid;
        m_TutorialStepOnDrawAugurOver = -1;
    }

    /// <summary>
    /// The SwitchOpenMainBuff and OpenBuffByClick steps lead to the same next step: show the close
    /// button and point CloseBag at it. Other steps do nothing here.
    /// </summary>
    public void UpdateTutorialOnMainBuffOpenBtnClick()
    {
        if (TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.Augur, (int)GlobeDefine.TutorialStepAugur.SwitchOpenMainBuff))
        {
            if (AugurBagRoot.Ins != null)
            {
                AugurBagRoot.Ins.SetTopLeftObjState(true);
            }

            TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.Augur, (int)GlobeDefine.TutorialStepAugur.CloseBag, m_TutorialCloseBtn.gameObject, m_TutorialCloseBtn.width, m_TutorialCloseBtn.height);
        }
        else if (TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.Augur, (int)GlobeDefine.TutorialStepAugur.OpenBuffByClick))
        {
            if (AugurBagRoot.Ins != null)
            {
                AugurBagRoot.Ins.SetTopLeftObjState(true);
            }

            TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.Augur, (int)GlobeDefine.TutorialStepAugur.CloseBag, m_TutorialCloseBtn.gameObject, m_TutorialCloseBtn.width, m_TutorialCloseBtn.height);
        }
    }

    void UpdateTutorialOnCloseBtnClick()
    {
        if (TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.Augur, (int)GlobeDefine.TutorialStepAugur.CloseBag))
        {
            TutorialRoot.TutorialOver();
        }
    }

    /// <summary>
    /// At the ClickDrawAugurBtn step, this puts ClickResetBtn in AugurRoot's static show fields,
    /// using the same hand-off pattern as m_TutorialGroupOnShow, and ends the current tutorial.
    /// </summary>
    void UpdateTutorialOnDrawAugurBtnClick()
    {
        if (TutorialRoot.IsGroupStep(GlobeDefine.TutorialGroup.Augur, (int)GlobeDefine.TutorialStepAugur.ClickDrawAugurBtn))
        {
            AugurRoot.m_TutorialGroupOnShow = GlobeDefine.TutorialGroup.Augur;
            AugurRoot.m_TutorialStepOnShow = (int)GlobeDefine.TutorialStepAugur.ClickResetBtn;
            TutorialRoot.TutorialOver();
        }
    }

    public void HandleTutorialAutoClose()
    {
        TutorialRoot.HideMaskWhole();
    }
    #endregion
    #endregion
}

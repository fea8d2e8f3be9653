/*
 * Settings panel for picking a colour filter, with four toggles that store values 0 to 3 in
 * PlayerPreferenceData and make the current scene reapply colour correction. The static TryShow
 * leaves a tutorial request in static fields and opens the panel. OnEnable consumes that request
 * to start step 1 of the FilterChoose tutorial, and mask clicks or AutoClose then lead on to steps
 * 2 and 3 after delays.
 */
using UnityEngine;
using Games.GlobeDefine;

public class ColorCorrectionController : MonoBehaviour
{
    public UIToggle colorCorrection;
    public UIToggle m_ColorCorrectionSun;
    public UIToggle m_ColorCorrectionOld;
    public UIToggle m_ColorCorrectionPo;
    public UITexture m_TutorialFilterTexture;
    public GameObject m_TutorialCloseBtn;
    public UISprite m_m_TutorialCloseBtnIcon;
    /// <summary>
    /// Set by TryShow before the panel opens; UpdateTutorialOnShow reads them and then resets them
    /// to Invalid and -1, so a request applies to one show only.
    /// </summary>
    static TutorialGroup m_TutorialGroupOnShow = TutorialGroup.Invalid;
    static int m_TutorialStepOnShow = -1;

    #region 实体函数
    void OnEnable()
    {
        // Ins is published only while the panel is enabled and is cleared in OnDisable.
        Ins = this;
        OnUpdateUI();

        UpdateTutorialOnShow();
    }

    void OnDisable()
    {
        Ins = null;
    }
    void OnUpdateUI()
    {
        // The close toggle is on when no LUT correction is active; preference values 1, 2 and 3
        // each switch on one of the other toggles.
        colorCorrection.value = !Display.IsColorCorrectionLUT();
        m_ColorCorrectionSun.value = PlayerPreferenceData.GetColorCorrection == 1;
        m_ColorCorrectionOld.value = PlayerPreferenceData.GetColorCorrection == 2;
        m_ColorCorrectionPo.value = PlayerPreferenceData.GetColorCorrection == 3;
    }

    public void OnColorCorrectionClose()
    {
        // Toggle callbacks also fire for the toggle being switched off, so each handler acts only
        // on true: going from Sun to Old ignores Sun's false event and writes 2 from Old's true
        // event.
        if (colorCorrection.value)
        {
            PlayerPreferenceData.GetColorCorrection = 0;
            UpdateColorCorrection();
        }
    }

    public void OnColorCorrectionSun()
    {
        if (m_ColorCorrectionSun.value)
        {
            PlayerPreferenceData.GetColorCorrection = 1;
            UpdateColorCorrection();
        }
    }
    public void OnColorCorrectionOld()
    {
        if (m_ColorCorrectionOld.value)
        {
            PlayerPreferenceData.GetColorCorrection = 2;
            UpdateColorCorrection();
        }
    }
    public void OnColorCorrectionPo()
    {
        if (m_ColorCorrectionPo.value)
        {
            PlayerPreferenceData.GetColorCorrection = 3;
            UpdateColorCorrection();
        }

    }
    /// <summary>
    /// Records the new filter value as a platform event, then asks the current scene, if there is
    /// one, to reinitialise colour correction.
    /// </summary>
    void UpdateColorCorrection()
    {
        PlatformHelper.RecordEvent("系统设置-滤镜：" + PlayerPreferenceData.GetColorCorrection);
        if (GameManager.CurScene != null)
        {
            GameManager.CurScene.InitColorCorrection();
        }
    }

    public void OnCloseClick()
    {
        // While the filter tutorial runs, closing ends it and closes this panel; otherwise the
        // system settings UI is shown.
        if (TutorialRoot.IsGroup(TutorialGroup.FilterChoose))
        {
            TutorialRoot.TutorialOver();
            UIManager.CloseUI(UIInfo.ColorCorrectionRoot, false);
        }
        else
        {
            UIManager.ShowUI(UIInfo.SystemSet);
        }

        // The camera moved only for a tutorial-driven show, so only that case restores it.
        if (isForceTutorial)
        {
            ResetCameraPos();
            isForceTutorial = false;
        }
        
    }
    bool isForceTutorial = false;
    #endregion


    #region 引导
    void UpdateTutorialOnShow()
    {

        if (m_TutorialGroupOnShow == TutorialGroup.Invalid && m_TutorialStepOnShow == -1)
        {
            return;
        }

        if (m_TutorialGroupOnShow == TutorialGroup.FilterChoose && m_TutorialStepOnShow == 1)
        {
            isForceTutorial = true;
            // Applies camera parameter 187; the callback points the camera back at the main player
            // if one exists. ResetCameraPos later applies 171 in the same way.
            GameManager.CameraManager.CameraChangeParam(187, 0f, delegate()
            {
                if (Games.LogicObj.ObjManager.MainPlayer != null)
                {
                    GameManager.CameraManager.FollowTarget = Games.LogicObj.ObjManager.MainPlayer.ObjTransform;
                }
            });
            m_TutorialCloseBtn.gameObject.SetActive(false);
            TutorialRoot.ShowTutorial(TutorialGroup.FilterChoose, 1, m_TutorialFilterTexture.gameObject, m_TutorialFilterTexture.width, m_TutorialFilterTexture.height,null, false);
        }

        m_TutorialGroupOnShow = TutorialGroup.Invalid;
        m_TutorialStepOnShow = -1;

    }

    public void UpdateTutorialOnTutorialMaskClick()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.FilterChoose, 1))
        {
            TutorialRoot.TutorialOver();
            // Invoke finds its target by name string, so renaming these methods breaks the call
            // without a compile error. Step 1 moves to step 2 after 2.5, and step 2 moves to step
            // 3 after 30.
            Invoke("UpdateTutorial_Close_OnTimeOver", 2.5f); 
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.FilterChoose, 2))
        {
            TutorialRoot.TutorialOver();
            Invoke("UpdateTutorialOnTimeOver", 30.0f); 
        }
    }
    void UpdateTutorial_Close_OnTimeOver()
    {
        m_TutorialCloseBtn.gameObject.SetActive(true);
        TutorialRoot.ShowTutorial(TutorialGroup.FilterChoose, 2, m_m_TutorialCloseBtnIcon.gameObject, m_m_TutorialCloseBtnIcon.width, m_m_TutorialCloseBtnIcon.height, null, false);
    }
    void UpdateTutorialOnTimeOver()
    {
        TutorialRoot.ShowTutorial(TutorialGroup.FilterChoose, 3, m_m_TutorialCloseBtnIcon.gameObject, m_m_TutorialCloseBtnIcon.width, m_m_TutorialCloseBtnIcon.height, null, false);
    }

    /// <summary>
    /// Does the same as a mask click but with a 0.1 delay, and shows the close button first.
    /// </summary>
    public void AutoClose()
    {
        m_TutorialCloseBtn.gameObject.SetActive(true);
        if (TutorialRoot.IsGroupStep(TutorialGroup.FilterChoose, 1))
        {
            TutorialRoot.TutorialOver();
            Invoke("UpdateTutorial_Close_OnTimeOver", 0.1f);

        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.FilterChoose, 2))
        {
            TutorialRoot.TutorialOver();
            Invoke("UpdateTutorialOnTimeOver", 0.1f);

        }
    }

    #endregion
    #region 静态函数

    public static ColorCorrectionController Ins;
    #region 静态接口

    /// <summary>
    /// Returns true only after opening the panel in tutorial mode: there must be a real-time scene,
    /// story 44 must be finished, tutorials must be on and filter step 1 must not yet be complete.
    /// </summary>
    public static bool TryShow()
    {
        if (GameManager.CurScene == null)
        {
            return false;
        }
        if (!GameManager.CurScene.IsRealTimeScene())
        {
            return false;
        }
        if (!GameManager.PlayerDataPool.IsStoryFin(44))
        {
            return false;
        }
        if (!TutorialManager.IsOpenTutorial)
        {
            return false;
        }
        if (!TutorialManager.IsTutorialComplete(TutorialGroup.FilterChoose,1))
        {
            // On displays that are not better than high, the whole group is marked complete, so
            // later calls stop at the step-1 check.
            if (!Display.BetterThenHigh())
            {
                TutorialManager.TutorialCompleteGroup(TutorialGroup.FilterChoose);
                return false;
            }
            TutorialRoot.ShowMaskWhole();
            m_TutorialGroupOnShow = TutorialGroup.FilterChoose;
            m_TutorialStepOnShow = 1;
            UIManager.ShowUI(UIInfo.ColorCorrectionRoot);
            return true;
        }
        return false;
    }

    void ResetCameraPos()
    {
        if (GameManager.CameraManager != null)
        {
            GameManager.CameraManager.CameraChangeParam(171,1f, delegate(){
            
				if (Games.LogicObj.ObjManager.MainPlayer != null)
				{
                    GameManager.CameraManager.FollowTarget = Games.LogicObj.ObjManager.MainPlayer.ObjTransform;
				}
           
            });
        }
    }

	#endregion
	#endregion
}

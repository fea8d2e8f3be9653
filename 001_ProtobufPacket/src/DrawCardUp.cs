/*
 * Hosts the draw-card promotion window and decides when it may open. Static TryShow and Show run a
 * chain of gates before asking UIManager for the pop or the full variant: an active promotion,
 * player data, the scene kind and unlocked functions. Awake registers the live instance, and
 * OnEnable opens either the advance panel or the activity panel and stamps today as shown. That
 * stamp, the IsDrawCardUpTips flag and the no-tips toggle preference together limit the automatic
 * pop to once per day. ShareBegin and ShareEnd drive a screenshot flow through the static _isShare
 * flag, which Awake reads to hide extra objects.
 */
using UnityEngine;
using Games.Table;

public class DrawCardUp : MonoBehaviour {

    [HideInInspector]
    private static DrawCardUp ins = null;

    public static DrawCardUp Instance
    {
        get { return ins; }
    }

    public DrawCardUpAdvance m_advance;
    public DrawCardUpActivity m_activity;
    public UIToggle m_Toggle;

    public GameObject _dayTipsObj;
    public GameObject[] _hideObj;
    /// <summary>
    /// Static, so it outlives any one window instance; ShareBegin sets it and ShareEnd clears it.
    /// </summary>
    private static bool _isShare = false;

    void Awake()
    {
        ins = this;

        if(MonthActivityController.Instance != null)
            MonthActivityController.Instance.CheckMutex("DrawCardUp");

        // While a share is in progress, each non-null object in _hideObj is deactivated so it
        // stays out of the screenshot.
        if (_isShare&&_hideObj!=null)
        {
            for (int i = 0; i < _hideObj.Length; i++)
			{
			    GameObject tmpObj  = _hideObj[i];
                if(tmpObj==null)continue;
                tmpObj.SetActive(false);
			}
        }
    }

    void OnEnable()
    {
        // Advance takes precedence, so if both checks pass only the advance panel opens. Either
        // branch records today as shown and sets IsDrawCardUpTips, which makes TryShow return
        // false for the rest of the day.
        if(DrawCardUpTools.IsUpAdvance())
        {
            m_advance.Open();
            m_activity.Close();
            PlayerPreferenceData.DrawCardUpNoTipsDayShow = Utils.GetCurrentNumeralDay();
            GameManager.PlayerDataPool.IsDrawCardUpTips = true;
        }
        else if(DrawCardUpTools.IsUpActivity())
        {
            m_activity.Open();
            m_advance.Close();
            PlayerPreferenceData.DrawCardUpNoTipsDayShow = Utils.GetCurrentNumeralDay();
            GameManager.PlayerDataPool.IsDrawCardUpTips = true;
        }
    }


    public void SetDayTipsState(bool state)
    {
        if (_dayTipsObj != null) 
            _dayTipsObj.SetActive(state);
    }

    /// <summary>
    /// Show passes this to UIManager.ShowUI as a callback. It applies a bool param to the day tips
    /// object only when the open succeeded and the instance exists. Show passes false, so the full
    /// window opens with the day tips hidden.
    /// </summary>
    public static void Initialize(bool bSuccess, object param)
    {
        if(bSuccess && param is bool && Instance != null)
        {
            Instance.SetDayTipsState((bool)param);
        }
        
    }

    public void OnClose()
    {
        UIManager.CloseUI(UIInfo.DrawCardUpRoot);
    }

    public void OnClosePop()
    {
        UIManager.CloseUI(UIInfo.DrawCardUpRootPop);
    }

    void OnDestroy()
    {
        ins = null;
        if (MonthActivityController.Instance != null)
            MonthActivityController.Instance.HandleSubActivityClose();
    }

    public void OnToggleChanged()
    {
        if (m_Toggle == null)
            return;
        // The preference is rewritten only when the stored day is not today or the value changed.
        // For example, ticking the box on a new day records that day with true, while later
        // toggles within the same day only change the value.
        int numeralDay = Utils.DateToNumeralDay(Utils.GetServerDateTime());
        bool Isnotoday = (numeralDay == PlayerPreferenceData.DrawCardUpNoTipsDay);
        bool newToggleValue = m_Toggle.value;



        if (Isnotoday && newToggleValue == PlayerPreferenceData.IsDrawCardUpNoTips)
            return;

        PlayerPreferenceData.IsDrawCardUpNoTips = newToggleValue;
        PlayerPreferenceData.DrawCardUpNoTipsDay = numeralDay;
    }

    public static bool TryShow()
    {
        if (!DrawCardUpTools.IsUpAdvance() && !DrawCardUpTools.IsUpActivity())
            return false;

        if (GameManager.PlayerDataPool == null)
            return false;
        
        // A shown-stamp from an earlier day clears the once-per-day flag, so the first call of a
        // new day can pass this check again.
        if(PlayerPreferenceData.DrawCardUpNoTipsDayShow != Utils.GetCurrentNumeralDay())
            GameManager.PlayerDataPool.IsDrawCardUpTips = false;
        if (GameManager.PlayerDataPool.IsDrawCardUpTips)
            return false;

        int numeralDay = Utils.DateToNumeralDay(Utils.GetServerDateTime());
        // The player's no-tips choice counts only on the day it was recorded.
        if (numeralDay == PlayerPreferenceData.DrawCardUpNoTipsDay && PlayerPreferenceData.IsDrawCardUpNoTips)
            return false;

        if (GameManager.CurScene == null)
            return false;
        if (GameManager.CurScene.IsStoryScene())
            return false;
        if (GameManager.storyManager != null && GameManager.storyManager.StoryMode)
            return false;

        if (!TutorialManager.IsFunctionUnlock(GlobeDefine.UnLockFunction.Record))
            return false;

        if (!TutorialManager.IsFunctionUnlock(GlobeDefine.UnLockFunction.MonthPackage))
            return false;

        if (!TutorialManager.IsGroupFinish(GlobeDefine.TutorialGroup.DrawCard_1))
            return false;

        // Unlike Show, TryShow also requires the DrawCard_1 tutorial group to be finished, opens
        // the pop variant and does not allow JiSiScene.
        if(GameManager.CurScene.IsLobby() || GameManager.CurScene.IsRealTimeScene())
        {
            UIManager.ShowUI(UIInfo.DrawCardUpRootPop);
            return true;
        }

        return false;
    }

    public static bool Show()
    {
        if (!DrawCardUpTools.IsUpAdvance() && !DrawCardUpTools.IsUpActivity())
            return false;

        if (GameManager.PlayerDataPool == null)
            return false;
        if (GameManager.CurScene == null)
            return false;
        if (GameManager.CurScene.IsStoryScene())
            return false;
        if (GameManager.storyManager != null && GameManager.storyManager.StoryMode)
            return false;

        if (!TutorialManager.IsFunctionUnlock(GlobeDefine.UnLockFunction.Record))
            return false;

        if (!TutorialManager.IsFunctionUnlock(GlobeDefine.UnLockFunction.MonthPackage))
            return false;

        if (GameManager.CurScene.IsLobby() || GameManager.CurScene.IsRealTimeScene() || GameManager.CurScene is JiSiScene)
        {
            UIManager.ShowUI(UIInfo.DrawCardUpRoot,Initialize,false);
            return true;
        }
      
        return false;
    }

    //截图分享调用
    public static void ShareBegin()
    {
        // If Show fails its gates the flag is still set, and it stays set until ShareEnd runs
        // while an instance is live.
        if (Instance == null)
            Show();
        _isShare = true;
    }

    public static void ShareEnd()
    {
        if (Instance == null)return;
        // Closes DrawCardUpRoot, which is the variant Show opens, not the pop variant.
        _isShare = false;
        Instance.OnClose();
    }
}

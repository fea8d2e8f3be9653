/*
 * Shows a level-up popup with the old and new level, then closes itself or hands over to a friend
 * reward window. TryShow(old, new) stores a request in the static m_LevelUpInfo, and TryShow()
 * opens HeroLevelUpRoot when the stored user still matches the logged-in user and the scene allows
 * it. Opening the UI runs OnEnable, which starts the PlayLevelUpEffect coroutine unless the drop
 * list is loading or open. The coroutine plays two tween groups and then ends in
 * LevelUpEffectOver. OnDisable clears the pending request, so it does not outlive the popup.
 */
using UnityEngine;
using System.Collections;
using Games.RealTime;
using System;
using Games.GlobeDefine;

public class HeroLevelUpController : MonoBehaviour
{
    public GameObject m_offset;                      // 左右等级背景 UIWidget
    public UILabel m_OldLevel;                       // 旧等级 
    public UILabel m_NewLevle;                       // 新等级 

    public UIPlayTween m_UIPlayTween;                // 动画组件

    public LevelUpFriendWindow m_LevelUpFriendWindow;   //好友宝箱窗口

    /// <summary>
    /// Static handle to the live instance, set in Awake and cleared in OnDestroy.
    /// </summary>
    public static HeroLevelUpController Ins = null;

    /// <summary>
    /// One pending level-up: the owning user's guid, both levels, and an optional callback run when
    /// the effect ends.
    /// </summary>
    private class LevelUpInfo{
        public ulong userGuid;
        public int oldlevel;
        public int newlevel;
        public Action onEffectOver;
    }

    /// <summary>
    /// Static so TryShow can record a level-up before the popup exists. OnEnable and the coroutine
    /// read it once the UI is open.
    /// </summary>
    private static LevelUpInfo m_LevelUpInfo;
    /// <summary>
    /// Returned by IsShow. It is set in Awake and when the effect starts, and cleared by HideUI,
    /// LevelUpEffectOver, OnDisable and OnDestroy.
    /// </summary>
    private bool _isShow;
    private Coroutine m_EffectCoroutine;

    void Awake()
    {
        Ins = this;
        _isShow = true;
        m_LevelUpFriendWindow.gameObject.SetActive(false);
    }

    void OnDestroy()
    {
        Ins = null;
        _isShow = false;
    }
    
    void OnEnable()
    {
        // When the tutorial's whole mask is active, it is hidden unless the StoryCopyScene
        // tutorial is at step 13, 14 or 15.
        if (UIControllerBase<TutorialRoot>.Instance() != null && UIControllerBase<TutorialRoot>.Instance().m_MaskWhole.gameObject.activeInHierarchy)
        {
            ///////////////////////////////////////////////////////////////////////////////////
            //新手引导（清风沼泽引导）到1（“角色等级提升”）结束关闭镂空框 2014-11-7
            //新手引导（主线一暗夜鬼域地图）到15（“点击由暗转明区域继续对话”）整体关闭镂空框
            if (TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.StoryCopyScene, 13) ||
                TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.StoryCopyScene, 14) ||
                TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.StoryCopyScene, 15))
            { 
            }
            else
            {
                TutorialRoot.HideMaskWhole();
            }
            /////////////////////////////////////////////////////////////////////////////////////
        }

        // If the drop list UI is loading or open, the effect does not start and the level panel
        // stays hidden. This method does not start it later.
        if (!UIManager.IsLoadingUI(UIInfo.DropListRoot) && DropListWindow.Instance == null)
            ShowUI();
        else
            m_offset.SetActive(false);
    }

    void OnDisable()
    {
        // With the request cleared, a later OnEnable shows nothing until TryShow stores a new one.
        m_LevelUpInfo = null;
        _isShow = false;
    }

    public void ShowUI()
    {
        // The coroutine handle is kept so HideUI can stop it.
        if (null != m_LevelUpInfo)
            m_EffectCoroutine = StartCoroutine(PlayLevelUpEffect());
    }

    public void HideUI()
    {
        // Stops the running effect if there is one and hides the panel. The pending m_LevelUpInfo
        // is left in place.
        if (null != m_EffectCoroutine)
            StopCoroutine(m_EffectCoroutine);
        m_EffectCoroutine = null;
        m_offset.SetActive(false);
        _isShow = false;
    }

    //播放特效计时器
    private IEnumerator PlayLevelUpEffect()
    {
        _isShow = true;
        // 如果掉落界面在，则先关掉掉落界面
        if (UIManager.IsLoadingUI(UIInfo.DropListRoot) || DropListWindow.Instance != null)
        { 
            HideUI();
        }

        m_offset.SetActive(true);
        if (null != m_LevelUpInfo)
        {
            m_OldLevel.text = m_LevelUpInfo.oldlevel.ToString();
            m_NewLevle.text = m_LevelUpInfo.newlevel.ToString();
        }

        // Tween group 0 plays, then group 1 after 3 seconds, and LevelUpEffectOver runs 1 second
        // later, so the popup lasts about 4 seconds.
        m_UIPlayTween.tweenGroup = 0;
        m_UIPlayTween.Play(true);
        
        yield return new WaitForSeconds(3.0f);
        
        m_UIPlayTween.tweenGroup = 1;
        m_UIPlayTween.Play(true);
        
        yield return new WaitForSeconds(1.0f);

        LevelUpEffectOver();
    }

    private void LevelUpEffectOver()
    {
        // With no request, for example after OnDisable cleared it, the UI just closes.
        if (null == m_LevelUpInfo)
        {
            UIManager.CloseUI(UIInfo.HeroLevelUpRoot);
            return;
        }
        
        // The caller's callback runs first, before the friend window decision.
        if (null != m_LevelUpInfo.onEffectOver)
            m_LevelUpInfo.onEffectOver();

        // The root stays open only when the friend window is allowed and Show(oldlevel) returns
        // true. Every other path closes HeroLevelUpRoot.
        if (GameManager.PlayerDataPool.IsCanShowBeyondWGFriend())
        {
            if (!m_LevelUpFriendWindow.Show(m_LevelUpInfo.oldlevel))
            {
                UIManager.CloseUI(UIInfo.HeroLevelUpRoot);
            }
        }
        else
            UIManager.CloseUI(UIInfo.HeroLevelUpRoot);
        _isShow = false;
    }

    // 尝试显示等级升级界面, 需要判断Loading，是否是当前用户，否则显示会有问题
    public static void TryShow(int oldLevel, int newLevel, Action onEffOver = null)
    {
        // Rejects levels that do not rise and negative old levels. For example, 5→5 and -1→3
        // return here, while 4→6 passes.
        if (oldLevel >= newLevel || oldLevel < 0)
        {
            return;
        }

        if (LoginData.user == null)
        {
            return;
        }

        // Overwrites any earlier pending request, so only the latest level-up is kept.
        m_LevelUpInfo = new LevelUpInfo();
        m_LevelUpInfo.userGuid = LoginData.user.guid;
        m_LevelUpInfo.oldlevel = oldLevel;
        m_LevelUpInfo.newlevel = newLevel;
        m_LevelUpInfo.onEffectOver = onEffOver;

        if (PandoraController._instance != null)
        {
            PandoraController._instance.LevelUp(newLevel);
        }
        // Tries to open the popup now. If the scene does not allow it, the request stays stored
        // for a later TryShow().
        TryShow();
    }
    public bool IsShow()
    {
        return _isShow;
    }

    /// <summary>
    /// Returns true only when it has asked UIManager to show HeroLevelUpRoot.
    /// </summary>
    public static bool TryShow()
    {
        if (null == m_LevelUpInfo || LoginData.user == null)
        {
            return false;
        }
        // A request stored for a different account is dropped, not shown.
        if (LoginData.user.guid != m_LevelUpInfo.userGuid)
        {
            m_LevelUpInfo = null;
            return false;
        }

        if (GameManager.CurScene == null)
            return false;

        // Only realtime, map or house scenes show the popup. In any other scene the request stays
        // pending and false is returned.
        if (GameManager.CurScene.IsRealTimeScene() || GameManager.CurScene.IsMap() || GameManager.CurScene.IsHouseScene())
        {
            //如果在cityscene展示该界面
            //只在主界面触发镂空
            if (GameManager.RunningScene == 115)
            {
                //不在和其他功能开启组队的时刻, 不触发
                if ((MainUI.m_TutorialGroupOnFunctionOpenRootClose != TutorialGroup.Invalid && MainUI.m_TutorialStepOnFunctionOpenRootClose != -1)
                  || (Display.DeviceClassify != DEVICE_CLASSIFY.LOW && !TutorialManager.IsTutorialComplete(TutorialGroup.FilterChoose,1)))
                {
                    // Only when RunningScene is 115: the whole mask is shown if a function-open
                    // tutorial group and step are pending, or on non-low devices while
                    // FilterChoose step 1 is incomplete.
                    TutorialRoot.ShowMaskWhole(-1); //整体显示镂空 2014-11-7
                }
            }
            UIManager.ShowUI(UIInfo.HeroLevelUpRoot);
            return true;
        }
        return false;
    }
}

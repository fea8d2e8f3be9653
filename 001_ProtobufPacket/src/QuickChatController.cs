/*
 * Controls the quick chat panel: static entry points load the UI through UIManager when no
 * instance exists and let OnOpenUIDelFinish open it, or else show or hide the existing instance.
 * Show activates the panel root and mask, plays the slide-in tween, stops the player and refreshes
 * the social view, opening m_defaultType's channel once if one was preset. Hide closes related
 * windows and starts a coroutine that slides the panel back and deactivates the root after half a
 * second. The class also swaps to the full social screen, toggles the delete button for the
 * current history, and drives two steps of a chat tutorial.
 */
using System.Collections;
using UnityEngine;
using Games.GlobeDefine;
using ProtobufPacket;

/// <summary>
/// 聊天窗口
/// </summary>
public class QuickChatController : MonoBehaviour
{
    public TweenPosition m_QuickChatTweenPosition;
    public GameObject m_QuickIntercourseRoot;

    public GameObject m_CloseMask;
    public GameObject m_FullBtn;

    /// <summary>
    /// Set true when the open tween starts and false when the close tween starts, before either
    /// animation finishes.
    /// </summary>
    public bool m_bWindowVisible;

    public GameObject m_DeleteBtn;      // 当聊天员历史存放记录为0的时候，将该按钮移到男主界面的下方，该界面点击打开弹出窗口，关闭弹出窗口依然回到相应位置
        
    public LuckEmperor_QuickChat m_luckemperorQuickChat;    //幸运天子按钮队伍入口

    /// <summary>
    /// Assigned in Awake and cleared in OnDestroy; while it is null the static methods either do
    /// nothing or load the UI.
    /// </summary>
    public static QuickChatController Ins;

    public UIWidget _tutorialHeadWidget;
    /// <summary>
    /// Static, so a widget stored by UpdateTutorial survives until step 2 of the tutorial uses and
    /// clears it.
    /// </summary>
    public static UIWidget _tutorialWidget;
    /// <summary>
    /// Channel opened by the next Show, which then resets it to CHANNEL_NONE so it applies once.
    /// </summary>
    public static ProtobufPacket.CHANNELTYPE m_defaultType = CHANNELTYPE.CHANNEL_NONE;

    void OnEnable()
    {
        ActiveChatRedPoint();

        // 如果是剧情小游戏场景，例如彩虹职守，那么不允许出现聊天按钮
        if ((null != GameManager.CurScene) && (GameManager.CurScene.IsStoryScene()))
        {
            // Closes the whole quick chat UI in story scenes so the chat button does not appear
            // there.
            UIManager.CloseUI(UIInfo.QuickIntercourseRoot);
        }
    }

    public static void HideUI()
    {
        if (Ins == null)
        {
            return;
        }
        // Hides the whole controller object, unlike Hide, which only slides away the inner panel.
        Ins.gameObject.SetActive(false);
    }

    public static void ActiveUI()
    {
        if (Ins == null)
        {
            return;
        }
        Ins.gameObject.SetActive(true);
    }

    void Awake()
    {
        // The panel starts hidden and appears only through Show.
        m_QuickIntercourseRoot.SetActive(false);
        Ins = this;
    }

    void OnDestroy()
    {
        Ins = null;
    }

    public void CloseQuickRoot()
    {
        UIManager.CloseUI(UIInfo.QuickIntercourseRoot);
    }

    /// <summary>
    /// 开关聊天按钮
    /// </summary>
    public static void OnClickExitButton(CHANNELTYPE type = CHANNELTYPE.CHANNEL_NONE)
    {
        if (Ins == null)
        {
            // With no instance the UI is loaded and OnOpenUIDelFinish opens it; the channel
            // argument is applied only when an instance already exists.
            UIManager.ShowUI(UIInfo.QuickIntercourseRoot, OnOpenUIDelFinish, null);            
        }
        else
        {
            if (!Ins.m_QuickIntercourseRoot.activeSelf)
            {                
                Ins.Show();

                if(type != CHANNELTYPE.CHANNEL_NONE)
                {
                    // A channel other than CHANNEL_NONE selects that chat history right after
                    // opening.
                    OpenQCWindowFinish(type);
                }
            }
            else
            {
                Ins.Hide();
            }
        }
    }

    /// <summary>
    /// 打开聊天窗口完成函数，自动到指定标签页
    /// </summary>
    static void OpenQCWindowFinish(CHANNELTYPE type = CHANNELTYPE.CHANNEL_WORLD)
    {
        if (null != GameManager.PlayerDataPool.Histories)
        {
            // Histories are keyed by the channel type value cast to ulong; a channel with no
            // history selects nothing.
            var pHistory = GameManager.PlayerDataPool.Histories.Get((ulong)type);
            if (null != pHistory)
            {
                // 触发点击指定聊天按钮的事件
                if (SocialController.Instance() != null)
                {
                    SocialController.Instance().OnSI_TalkItemClick(pHistory);
                }
            }
        }
    }

    /// <summary>
    /// 隐藏打开面板
    /// </summary>
    public static void Active(bool bShow)
    {
        // A hide request with no instance does nothing, since there is no panel to close.
        if (Ins == null && bShow)
        {
            UIManager.ShowUI(UIInfo.QuickIntercourseRoot, OnOpenUIDelFinish, null);
        }
        else
        {
            if (Ins != null)
            {
                if (bShow && !Ins.m_QuickIntercourseRoot.activeSelf)
                {
                    Ins.Show();
                }
                else if (!bShow && Ins.m_QuickIntercourseRoot.activeSelf)
                {
                    Ins.Hide();
                }
            }
        }
    }

    public static void OnOpenUIDelFinish(bool bSucc, object param)
    {
        if (bSucc && Ins != null)
        {
            Ins.Show();
        }
    }

    public static void OnHideUIDelFinish(bool bSucc, object param)
    {
        if ((bSucc) && (Ins != null))
        {
            // Re-enables the controller object but keeps the panel root closed and the scroll flag
            // reset.
            Ins.gameObject.SetActive(true);
            Ins.m_QuickIntercourseRoot.SetActive(false);

            if (null != SocialController.Instance())
            {
                SocialController.Instance().IsScrollViewInEnd = false;
            }
        }
    }


    /// <summary>
    /// 点击界面，封闭最小化，开启全屏界面
    /// </summary>
    public void OnClickCloseWindow()
    {
        Hide();
    }

    public void Show()
    {
        // Returns when already open, so repeated calls do not restart the tween or reselect a
        // channel.
        if (m_QuickIntercourseRoot.activeSelf)
        {
            return;
        }

        m_CloseMask.SetActive(true);
        m_QuickIntercourseRoot.SetActive(true);

        // 修复bug：聊天界面在抽卡界面按了全屏不可彻底退出抽卡卡池（就是可以打开抽卡卡池），游戏中打开聊天界面就没有全屏按钮了
        m_FullBtn.SetActive(DrawCardController.Instance == null && GameManager.CurScene != null && !(GameManager.CurScene is BattleScene));

        OnPlayQuickChatTweenPosition();

        if (Games.LogicObj.ObjManager.MainPlayer != null)
        {
            if (Games.LogicObj.ObjManager.MainPlayer.IsMoving)
            {
                Games.LogicObj.ObjManager.MainPlayer.StopMove();
            }
        }

        if (null != DrawCardController.Instance)
        {
            DrawCardController.Instance.HandleQuickChatShow();
        }

        // 刚打开的时候以及查看是否要显示弹出框
        if (null != SocialController.Instance())
        {
            if (SocialController.Instance().EmojPlaneExist)
            {
                SocialController.Instance().PlayTween();
            }

            // Switching the social controller off and on runs its disable and enable handlers
            // again, refreshing its view each time the panel opens.
            SocialController.Instance().gameObject.SetActive(false);
            SocialController.Instance().gameObject.SetActive(true);
        }

        // 如果面板不为空，那么就直接打开面板
        if (m_defaultType != CHANNELTYPE.CHANNEL_NONE)
        {
            if (null != SocialController.Instance())
            {
                var pHistory = GameManager.PlayerDataPool.Histories.Get((ulong)m_defaultType);
                if (null != pHistory)
                {
                    // 触发点击指定聊天按钮的事件
                    if (SocialController.Instance() != null)
                    {
                        SocialController.Instance().OnSI_TalkItemClick(pHistory);
                    }
                }
            }

            // Reset even when no history was found, so a preset channel is tried only once.
            m_defaultType = CHANNELTYPE.CHANNEL_NONE;
        }

        // 在当前界面打开时，幸运天子按钮的设置更新
        if (null != m_luckemperorQuickChat)
        {
            m_luckemperorQuickChat.UpdateLuckEmperor_QuickChatShow();
        }
    }

    public void Hide()
    {
        // Skips when the panel is already closed or this object is inactive in the hierarchy,
        // because the close coroutine could not start on an inactive object.
        if (!m_QuickIntercourseRoot.activeSelf || !gameObject.activeInHierarchy)
        {
            return;
        }

        UIManager.CloseUI(UIInfo.FriendRecommendRoot);

        if (SocialController.Instance() != null)
        {
            SocialController.Instance().IsScrollViewInEnd = false;

            // 存着展示板
            if (SocialController.Instance().EmojPlaneExist && Talk_ListWindow.Ins != null)
            {
                Talk_ListWindow.Ins.OpenEmoj();
            }
            SocialController.Instance().CloseAnswer();
        }

        StartCoroutine(OnCloseQuickChatTweenPosition());

        m_CloseMask.SetActive(false);
        TutorialRoot.HideTutorialMainBase();
        UIManager.CloseUI(UIInfo.ChatCardBag);

        // The shop and exchange-gift objects are reactivated only when both exist.
        if (UIControllerBase<UIExchangeGift>.Instance() != null && ShopController.Instance != null)
        {
            ShopController.Instance.gameObject.SetActive(true);
            UIControllerBase<UIExchangeGift>.Instance().gameObject.SetActive(true);
        }
    }

    private void OnPlayQuickChatTweenPosition()
    {
        m_bWindowVisible = true;
        // ResetToBeginning makes each open slide from the start position even if a previous close
        // was cut short.
        m_QuickChatTweenPosition.ResetToBeginning();
        m_QuickChatTweenPosition.PlayForward();
    }

    IEnumerator OnCloseQuickChatTweenPosition()
    {
        m_bWindowVisible = false;
        if (m_QuickChatTweenPosition.gameObject.activeInHierarchy)
        {
            m_QuickChatTweenPosition.PlayReverse();
        }
        else
        {
            // When the tween object is inactive, Sample(0, true) snaps it to its start pose and
            // the tween is disabled, since it cannot animate there.
            m_QuickChatTweenPosition.PlayReverse();
            m_QuickChatTweenPosition.Sample(0, true);
            m_QuickChatTweenPosition.enabled = false;
        }

        // A fixed half second, after which the root is deactivated whatever the tween's length.
        yield return new WaitForSeconds(0.5f);

        m_QuickIntercourseRoot.SetActive(false);

        // 关闭聊天界面动画播放完成后调用
        if (null != DrawCardController.Instance)
        {
            DrawCardController.Instance.HandleQuickChatHide();
        }

        // Restores the team root that DelOpenSocial hides when the full social screen opens.
        if (TeamWholeRoot.Ins != null && !TeamWholeRoot.Ins.gameObject.activeSelf)
        {
            TeamWholeRoot.Ins.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// QuickIntercourseRoot.cs::tweenComplete()
    /// </summary>
    public void OnOpenFullRoot()
    {
        // The quick chat object is hidden before the full social screen opens with PushAndPop
        // stacking, and m_bOpenByQC marks that it was opened from here.
        HideUI();

        SocialController.m_bOpenByQC = true;
        UIManager.ShowUI(UIInfo.SocialIntercourseRoot, DelOpenSocial, null, UIStack.StackType.PushAndPop);
    }

    private void DelOpenSocial(bool bSuccess, object param)
    {
        if (TeamWholeRoot.Ins != null && TeamWholeRoot.Ins.gameObject.activeSelf)
        {
            TeamWholeRoot.Ins.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 激活聊天红点
    /// </summary>
    public void ActiveChatRedPoint()
    {
    }

    /// <summary>
    /// 聊天的当前选项
    /// </summary>
    public void OnCurChatHistoryChange(ChatHistory h)
    {
        // The delete button shows only for group or personal histories; a null history hides it.
        m_DeleteBtn.SetActive(
            h != null &&
            (
                h.IsGroup()
                || h.IsPersonal()
            )
        );

        if (null != m_luckemperorQuickChat)
        {
            m_luckemperorQuickChat.UpdateLuckEmperor_QuickChatShow();
        }
    }

    /// <summary>
    ///  幸运天子按钮被创建或刷新后进入更新幸运按钮的调用
    /// </summary>
    public void UpdateLuckEmperor()
    {
        if (null != m_luckemperorQuickChat)
        {
            m_luckemperorQuickChat.UpdateLuckEmperor_QuickChatShow();
        }
    }

    public void UpdateTutorial(UIWidget widget = null)
    {
        // Outside real-time scenes no tutorial is shown and the widget is not stored.
        if (!GameManager.CurScene.IsRealTimeScene())
            return;

        _tutorialWidget = widget;
        TutorialRoot.ShowTutorial(TutorialGroup.SpotDiffChat, 1, null, 0, 0, null);
    }

    public void UpdateTutorialOnTutorialBottomClick()
    {
        // Acts only while the chat tutorial is on step 1, moving it to step 2.
        if (TutorialRoot.IsGroupStep(TutorialGroup.SpotDiffChat, 1) == true)
        {
            if (Ins != null)
            {
                UICardCosply.TutorialGroup = TutorialGroup.SpotDiffChat;
                UICardCosply.TutorialStep = 2;

                if (_tutorialWidget != null)
                {
                    // A widget stored by UpdateTutorial is highlighted once and cleared, so later
                    // clicks fall back to _tutorialHeadWidget.
                    TutorialRoot.ShowTutorial(TutorialGroup.SpotDiffChat, 2, _tutorialWidget.gameObject, _tutorialWidget.width, _tutorialWidget.height, null);
                    _tutorialWidget = null;
                }
                else
                {
                    if (_tutorialHeadWidget == null)
                    {
                        // With neither widget set, no step-2 tutorial is shown, though the step
                        // recorded on UICardCosply is already 2.
                        return;
                    }
                    TutorialRoot.ShowTutorial(TutorialGroup.SpotDiffChat, 2, _tutorialHeadWidget.gameObject, _tutorialHeadWidget.width, _tutorialHeadWidget.height, null);
                }
            }
        }
    }

    public bool IsShowIntercourseRoot()
    {
        // Reflects the inner panel root, not whether the controller object itself is active.
        return m_QuickIntercourseRoot.activeSelf;
    }
}

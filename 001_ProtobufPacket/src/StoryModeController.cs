/*
 * Controls the story-mode overlay with its close button in the corner and an end-of-story mask.
 * OnEnable shows the overlay for a story scene in story mode or during the leave-story tutorial
 * step. The close button is hidden by the rules in IsShowCloseBtn. Closing either finishes the
 * tutorial and changes scene, or asks for confirmation and then leaves story mode. The scene id
 * for the tutorial path is stored by UpdateTutorialOnLeaveStory and used by the click and
 * auto-close handlers.
 */
using Games.GlobeDefine;
using Games.Table;

//剧情模式，左上角关闭按钮显示
public class StoryModeController : UnityEngine.MonoBehaviour
{
    static
    StoryModeController m_Instance = null;
    public static StoryModeController Instance()
    {
        return m_Instance;
    }

    public UnityEngine.GameObject m_StoryModeNode;         //剧情模式显示节点
    public UnityEngine.GameObject m_CloseBtn;
    public UISprite m_CloseBtnIcon;
    public UnityEngine.GameObject m_GameEndMask;

    /// <summary>
    /// Kept in a field so the mask state set through EnableStoryFinishMask survives the object
    /// being disabled and re-enabled.
    /// </summary>
    bool m_isGameEndMask = false;

    void Awake()              //初始化
    {
        // Only the first instance registers; a second one leaves Instance pointing at the first.
        if (null == m_Instance)
        {
            m_Instance = this;
        }
    }

    void OnDestroy()          //剧情关闭时
    {
        m_Instance = null;
        // Resets the stored tutorial scene id so a later instance does not reuse it.
        m_ChangeSceneId = -1;
    }

    void OnEnable()           //可视
    {
        m_GameEndMask.SetActive(m_isGameEndMask);

        // The tutorial step forces the overlay on whatever the scene, so its highlight target is
        // visible.
        if (IsLeaveStoryTutorial())
        {
            ShowStoryMode(true);
        }
        else if (null != GameManager.storyManager)
        {
            if (GameManager.storyManager.StoryMode && null != GameManager.CurScene && GameManager.CurScene.IsStoryScene())
            {
                ShowStoryMode(true);
            }
            else
            {
                ShowStoryMode(false);
            }

            // Close-button rules are applied only when a story table is loaded; otherwise the
            // button keeps its last state.
            if (GameManager.storyManager.CurStoryTable != null)
            {
                UpdateCloseBtn();
            }
        }
    }

    public void UpdateCloseBtn()
    {
        m_CloseBtn.SetActive(IsShowCloseBtn());
    }

    /// <summary>
    /// Rules are checked in order: a before-login story or a story that cannot move hides the
    /// button, no current story shows it, and each of the two listed story lines hides it until
    /// finished once.
    /// </summary>
    bool IsShowCloseBtn()
    {
        //BeforeLogin剧情模式不显示关闭按钮
        if (BeforeLoginSceneLogic.IsStoryBeforeLogin)
            return false;

        if (null == GameManager.storyManager || null == GameManager.storyManager.CurStoryTable)
            return true;

        //剧情不能移动
        if (!GameManager.storyManager.CanMove())
        {
            return false;
        }

        //新手剧情
        if (GameManager.storyManager.CurStoryTable.LindID == GlobeVar._GameConfig.m_nNewPlayerStoryLine
                && GameManager.PlayerDataPool.GetStoryFin(GlobeVar._GameConfig.m_nNewPlayerStoryLine) <= 0)
        {
            return false;
        }

        //体验剧情
        if (GameManager.storyManager.CurStoryTable.LindID == 44
                && GameManager.PlayerDataPool.GetStoryFin(44) <= 0)
        {
            return false;
        }

        return true;
    }

    void OnDisable()           //不可视
    {
        // Any message box, such as the leave confirmation, is closed with the overlay.
        UIManager.CloseUI(UIInfo.MessageBox);
    }

    //btn handler
    public void OnClickLeaveStoryMode()
    {
        // During the leave-story tutorial step the click skips confirmation and changes to the
        // scene stored by UpdateTutorialOnLeaveStory.
        if (TutorialRoot.IsGroupStep(TutorialGroup.LeaveStory, 1))
        {
            TutorialRoot.TutorialOver();
            GameManager.ReqChangeScene(m_ChangeSceneId, false);
        }
        
        else
        {
            MessageBoxController.OpenOKCancel(111, 112, LeaveStoryModeOK);
        }
    }

    void LeaveStoryModeOK()
    {
        // Ignored while a scene is loading, so a late confirmation cannot start a second
        // transition.
        if (GameManager.LoadingScene)
        {
            return;
        }

        if (null != GameManager.storyManager && LoginData.user != null)
        {
            // Offline, story mode is left locally back to the user's scene; online, the server is
            // asked instead.
            if (GameManager.m_bOffLineMode)
            {
                GameManager.storyManager.LeaveStoryMode(LoginData.user.scene);
            }
            else
            {
                StoryHandler.ReqLeaveStory();
            }
        }
    }

    public void ShowStoryMode(bool bShow)
    {
        m_StoryModeNode.SetActive(bShow);
    }

    /********************new tutotial*****************************/
    public void UpdateTutorialOnLeaveStory(TutorialGroup group, int step, int nChangeSceneId)
    {
        // Only step 1 of the leave-story group highlights the close icon and stores the target
        // scene id.
        if (group == TutorialGroup.LeaveStory && step == 1)
        {
            TutorialRoot.ShowTutorial(TutorialGroup.LeaveStory, 1, m_CloseBtnIcon.gameObject, m_CloseBtnIcon.width, m_CloseBtnIcon.height);
            m_ChangeSceneId = nChangeSceneId;
        }
    }

    /// <summary>
    /// -1 until UpdateTutorialOnLeaveStory sets it; both tutorial paths request a change to this
    /// id.
    /// </summary>
    int m_ChangeSceneId = -1;

    bool IsLeaveStoryTutorial()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.LeaveStory, 1))
        {
            return true;
        }

        return false;
    }

    public void HandleTutorialAutoClose(TutorialGroup group, int step)
    {
        if (group == TutorialGroup.LeaveStory && step == 1)
        {
            GameManager.ReqChangeScene(m_ChangeSceneId, false);
        }
    }

    /// <summary>
    /// Setting it updates the mask at once and also stores the value, so OnEnable can reapply it.
    /// </summary>
    public bool EnableStoryFinishMask
    {
        get { return m_isGameEndMask; }
        set
        {
            m_isGameEndMask = value;
            m_GameEndMask.SetActive(m_isGameEndMask);
        }
    }
}

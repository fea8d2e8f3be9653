/*
 * Runs the loading overlay shown during scene changes, picking one presentation from the target
 * scene's table row, the previous scene, the login flag, a recorded battle id and a before-login
 * flag. ShowLoading is the entry point: it starts or stops the scene's loading sound, then
 * _ShowLoading chooses one screen. The choices are sliding panels, draw-card loading, the chapter
 * UI, a looping background, the first-login screen, the battle tutorial, an AR screen or a general
 * screen with a tip and a random card texture. Most branches end in ShowGameobject, which switches
 * this object and the loading camera together. Ins points at the enabled instance.
 */
using UnityEngine;
using Games;
using Games.Table;
using Games.LogicObj;
using System.Collections.Generic;

public class LoadingController : MonoBehaviour
{
    public UITexture m_LoadingProgress;
    public UILabel m_LoadingPrecent;
    public GameObject m_LoadingIcon;
    public UILabel m_LoadingTips;
    public UITexture m_LoadingTexture;
    public GameObject m_UILoading;
    public GameObject m_SceneLoading;
    public TweenPosition m_LeftPos;
    public TweenPosition m_RightPos;
    public UITexture m_LeftTexture;
    public UITexture m_RightTexture;
    public UISprite m_DynamicSpr;
    public UILabel m_LoadLoadingTips;
    public GameObject m_LoadingObj;
    public GameObject m_DynamicNode;
    public UIPlayBG m_PlayBGLoading;
    [SerializeField] private DrawCardLoading m_DrawCardLoading;

    private Transform m_Trans;
    private Camera loadingCamera;

    /// <summary>
    /// Set when the overlay is shown so that the later hide call stops the same effect; -1 means no
    /// sound.
    /// </summary>
    private int nLoadingSoundID = -1;
    /// <summary>
    /// Voice played while the sliding panels open; -1 turns PlayVoice and StopVoice into no-ops.
    /// </summary>
    [SerializeField]
    private int m_VoiceID = 129;
    private ChapterLoadingUI m_chapterLoadingUI;

    /// <summary>
    /// -1 means no battle is recorded; the battle tutorial branch passes this to IsShow.
    /// </summary>
    private int m_battleId = -1;
    /// <summary>
    /// Assigned in OnEnable and cleared in OnDisable, so it is null whenever the overlay object is
    /// inactive.
    /// </summary>
    public static LoadingController Ins;
    /// <summary>
    /// Maximum number of random draws spent trying to avoid repeating the previous loading card.
    /// </summary>
    private const int SameLoadingCardRandom = 10;
    public BattleTutorialLoading m_battleTutorialLoading;

    private int m_LastLoadingCardId = -1;
    /// <summary>
    /// These id caches are filled from the tables on first use and kept for the lifetime of the
    /// component.
    /// </summary>
    private List<int> m_LoadingCardIdList = new List<int>();
    private List<int> m_LoadingProgressIdList = new List<int>();
    private List<int> m_LoadingTipIdList = new List<int>();

    void Awake()
    {
        m_Trans = transform;
        // The camera is looked up by name; if it is not found, loadingCamera stays null and every
        // ShowLoading call returns at once.
        GameObject cameraObj = GameObject.Find("Camera-Loading");
        if (cameraObj != null)
        {
            loadingCamera = cameraObj.GetComponent<Camera>();
        }

        // When the left panel's tween completes, OnTweenFinish hides the overlay and stops the
        // voice, so the sliding exit finishes before anything is hidden.
        m_LeftPos.SetOnFinished(OnTweenFinish);

        if (RollNoticeController.GetInstance() != null)
        {
            RollNoticeController.GetInstance().HideNotice();
        }
    }

    void OnEnable()
    {
        Ins = this;
    }

    void OnDisable()
    {
        Ins = null;

        // Clears the three textures whenever the overlay is disabled so they are not held while it
        // is hidden.
        if (null != m_LoadingTexture)
        {
            AssetManager.SetTexture(m_LoadingTexture, null);
        }

        if (null != m_LeftTexture)
        {
            AssetManager.SetTexture(m_LeftTexture, null);
        }

        if (null != m_RightTexture)
        {
            AssetManager.SetTexture(m_RightTexture, null);
        }
    }

    public void ShowLoading(bool bShow, float fPercent, int nLoadSceneID)
    {
        // Without the loading camera the whole request is ignored, including the sound handling
        // below.
        if(null == loadingCamera)
        {
            return;
        }

        if (bShow)
        {
            var sceneClass = TableManager.GetSceneClassByID(nLoadSceneID, 0);
            if (null != sceneClass)
            {
                nLoadingSoundID = sceneClass.LoadingSound;
                // The scene's loading sound is skipped while the before-login chapter loading is
                // active.
                if (nLoadingSoundID > -1
                    && null != GameManager.SoundManager
                    && !IsLoadChapterLoading())
                {
                    GameManager.SoundManager.PlaySoundEffect(nLoadingSoundID);
                }
            }
        }
        else
        {
            // On hide the remembered id is stopped rather than one looked up from nLoadSceneID, so
            // the effect started by the last show is the one that ends.
            if (nLoadingSoundID > -1)
            {
                if (null != GameManager.SoundManager)
                {
                    GameManager.SoundManager.StopSoundEffect(nLoadingSoundID);
                }
            }
        }

        _ShowLoading(bShow, fPercent, nLoadSceneID);
    }

    void _ShowLoading(bool bShow, float fPercent, int nLoadSceneID)
    {
        // The branches are tested in order and the first match wins. The chapter check runs before
        // the login branches, so the chapter UI replaces them, and the tutorial and AR screens are
        // reached only when not logging in.
        if (IsSceneLoading(nLoadSceneID))
        {
            ShowSceneLoading(bShow);
        }
        else if (GameManager.IsDrawCardLoading(nLoadSceneID))
        {
            ShowDrawCardScene(bShow);
        }
        else
        {
            if (IsLoadingChapterLoaded(fPercent, bShow))
            {
                return;
            }
            if (GameManager.IsLogin && PlatformHelper.IsOpenAudit())
            {
                ShowSpecialLoading(bShow, fPercent);
            }
            else if (GameManager.IsLogin)
            {
                ShowFirstLoadong(bShow, fPercent);
            }
            else if (m_battleTutorialLoading.IsShow(m_battleId))
            {
                m_battleTutorialLoading.Show(bShow);
                m_battleTutorialLoading.gameObject.SetActive(bShow);
                ShowGameobject(bShow);
            }
            else if (IsARLoading(nLoadSceneID))
            {
                ShowARLoading(bShow, fPercent);
            }
            else
            {
                ShowOtherLoading(bShow, fPercent, nLoadSceneID);
            }
        }

    }

    void ShowDrawCardScene(bool bShow)
    {
        m_DrawCardLoading.Init(bShow);
    }

    bool IsSceneLoading(int nLoadSceneID)
    {
        var loadSceneClass = TableManager.GetSceneClassByID(nLoadSceneID, 0);
        if (loadSceneClass == null)
        {
            return false;
        }

        var lastID = GameManager.LastLoadSceneID;
        var lastSceneClass = TableManager.GetSceneClassByID(lastID, 0);
        if (lastSceneClass == null)
        {
            return false;
        }

        // Both the target scene and GameManager.LastLoadSceneID must have a Type in {10, 3, 11,
        // 5}. For example, target 3 after 11 gives true, while target 3 after 19 gives false; a
        // missing row for either scene also gives false.
        return (loadSceneClass.Type == 10 || loadSceneClass.Type == 3 || loadSceneClass.Type == 11 || loadSceneClass.Type == 5) &&
           (lastSceneClass.Type == 10 || lastSceneClass.Type == 3 || lastSceneClass.Type == 11 || lastSceneClass.Type == 5);
    }

    void ShowSceneLoading(bool bShow)
    {
        if (bShow)
        {
            AssetManager.SetTexture(m_LeftTexture, "Texture/Loading/Texture_loading_left");
            AssetManager.SetTexture(m_RightTexture, "Texture/Loading/Texture_loading_right");

            // The tweens are reset and disabled while shown so both panels stay at their start
            // positions; the hide branch re-enables them and plays them forward.
            m_LeftPos.ResetToBeginning();
            m_RightPos.ResetToBeginning();

            m_UILoading.SetActive(false);
            m_LeftPos.enabled = false;
            m_RightPos.enabled = false;
            m_SceneLoading.SetActive(true);
            m_PlayBGLoading.gameObject.SetActive(false);

            ShowGameobject(true);
        }
        else
        {
            m_LeftPos.enabled = true;
            m_RightPos.enabled = true;

            // Hiding does not deactivate anything directly; the object is turned off later in
            // OnTweenFinish when the left tween ends.
            m_LeftPos.PlayForward();
            m_RightPos.PlayForward();

            PlayVoice();
        }
    }

    bool IsARLoading(int nLoadSceneID)
    {
        var loadSceneClass = TableManager.GetSceneClassByID(nLoadSceneID, 0);
        if (loadSceneClass == null)
        {
            return false;
        }

        // Type 19 is always treated as AR. Type 11 counts only when the current scene reports
        // itself as AR, and because 11 is also a scene-loading type, it reaches this check only if
        // IsSceneLoading returned false.
        if (loadSceneClass.Type == 19)
        {
            return true;
        }

        if (loadSceneClass.Type == 11)
        {
            return GameManager.CurScene != null && GameManager.CurScene.IsARScene();
        }

        return false;
    }

    void ShowARLoading(bool bShow, float fPercent)
    {
        if (bShow)
        {
            m_LoadingObj.SetActive(false);
            m_SceneLoading.SetActive(false);

            m_LoadingTips.gameObject.SetActive(false);

            SetLoadingPrecent(fPercent);

            // This branch uses a fixed texture path instead of a table-chosen loading card.
            LoadLoadingTexture("Texture/Loading/LoadingTexture_TingYuan");

            m_UILoading.SetActive(true);
            m_PlayBGLoading.gameObject.SetActive(false);
        }
        else
        {
            m_UILoading.SetActive(false);
        }

        ShowGameobject(bShow);
    }

    void OnTweenFinish()
    {
        m_SceneLoading.SetActive(false);

        ShowGameobject(false);

        StopVoice();
    }

    public void PlayVoice()
    {
        SoundManager soundMgr = GameManager.SoundManager;
        if (m_VoiceID != -1)
        {
            // A different real sound is stopped and replaced; if this voice is already playing, it
            // continues without restarting.
            if (soundMgr.IsRealSoundPlaying())
            {
                if (soundMgr.GetCurRealSoundId() != m_VoiceID)
                {
                    GameManager.SoundManager.StopRealSound();
                    GameManager.SoundManager.PlayRealSound(m_VoiceID);
                }
            }
            else
            {
                GameManager.SoundManager.PlayRealSound(m_VoiceID);
            }
        }
    }

    public void StopVoice()
    {
        // The voice is stopped only when it is the current real sound, so another voice that took
        // over is left playing.
        if (m_VoiceID != -1 && GameManager.SoundManager.GetCurRealSoundId() == m_VoiceID)
        {
            GameManager.SoundManager.StopRealSound();
        }
    }

    public void ShowGameobject(bool bShow)
    {
        gameObject.SetActive(bShow);

        if(null != loadingCamera)
        {
            loadingCamera.enabled = bShow;
        }
    }

    void ShowOtherLoading(bool bShow, float fPercent, int nLoadSceneID)
    {
        if (bShow)
        {
            m_LoadingObj.SetActive(false);
            m_SceneLoading.SetActive(false);

            m_LoadingTips.gameObject.SetActive(true);

            SetLoadingTip();

            SetLoadingPrecent(fPercent);
            // SetLoadingType may change nothing, in which case the texture from the previous show
            // stays on screen.
            SetLoadingType(nLoadSceneID);

            m_UILoading.SetActive(true);
            m_PlayBGLoading.gameObject.SetActive(false);
        }
        else
        {
            m_UILoading.SetActive(false);
        }

        ShowGameobject(bShow);
    }

    void ShowSpecialLoading(bool bShow, float fPercent)
    {
        ShowGameobject(bShow);

        // Active state is read before this call changes it, so Play runs only on the
        // hidden-to-shown transition and repeated progress calls do not restart the background.
        bool PreChangeState = m_PlayBGLoading.gameObject.activeSelf;
        if (bShow)
        {
            m_SceneLoading.SetActive(false);
            m_UILoading.SetActive(false);

            m_PlayBGLoading.gameObject.SetActive(true);
            if (!PreChangeState)
            {
                m_PlayBGLoading.Play();
            }
        }
        else
        {
            m_PlayBGLoading.gameObject.SetActive(false);
        }

        // GameManager.IsLogin follows bShow, so hiding clears the login flag and the next loading
        // takes one of the non-login branches.
        GameManager.IsLogin = bShow;
    }

    void ShowFirstLoadong(bool bShow, float fPercent)
    {
        if (bShow)
        {
            m_LoadingObj.SetActive(true);
            m_LoadingTips.gameObject.SetActive(false);

            m_LoadLoadingTips.gameObject.SetActive(true);

            SetDynamicSpr();

            SetFirstLoadingTexture();

            SetLoadingPrecent(fPercent);

            m_UILoading.SetActive(true);
        }
        else
        {
            // The dynamic node is destroyed rather than deactivated, so it no longer exists for
            // any later show.
            GameObject.DestroyImmediate(m_DynamicNode);
        }

        ShowGameobject(bShow);

        // As in ShowSpecialLoading, hiding this screen clears GameManager.IsLogin.
        GameManager.IsLogin = bShow;
    }
 
    void SetLoadingType(int nLoadSceneID)
    {
        var sceneClass = TableManager.GetSceneClassByID(nLoadSceneID, 0);
        if (null == sceneClass)
        {
            return;
        }

        if (sceneClass.LoadingType == -1)
        {
            return;
        }
        // With no main player the level counts as 0, which passes any LoadingShowLevel check above
        // zero.
        int iLevel = 0;
        if (null != ObjManager.MainPlayer)
        {
            iLevel = ObjManager.MainPlayer.Level;
        }
        // With LoadingType 1 the scene's own texture is used only below LoadingShowLevel: at
        // LoadingShowLevel 20, level 15 gets the texture and level 25 changes nothing. LoadingType
        // 0 picks a random card instead.
        if (sceneClass.LoadingType == 1 && sceneClass.LoadingShowLevel != -1 && iLevel < sceneClass.LoadingShowLevel)
        {
            AssignLoadLoading(nLoadSceneID);
        }
        else if (sceneClass.LoadingType == 0)
        {
            GeneralLoadLoading();
        }
    }

    void AssignLoadLoading(int nLoadSceneID)
    {
        var sceneClass = TableManager.GetSceneClassByID(nLoadSceneID, 0);
        if (sceneClass == null)
        {
            return;
        }

        LoadLoadingTexture(sceneClass.LoadingTexture);
    }

    void GeneralLoadLoading()
    {
        // The cache holds the id of the first row in each card entry and skips empty or null
        // entries.
        if (m_LoadingCardIdList.Count <= 0)
        {
            foreach (var item in TableManager.GetLoadingCard())
            {
                if (null == item.Value || item.Value.Count <= 0)
                {
                    continue;
                }
                var cardClass = item.Value[0];
                if (null == cardClass)
                {
                    continue;
                }

                m_LoadingCardIdList.Add(cardClass.Id);
            }
        }

        // Up to ten draws look for an id that differs from the last card. If every draw matches
        // it, as with a one-card list, the last draw is used and m_LastLoadingCardId stays the
        // same.
        int iRandom = m_LastLoadingCardId;
        for (int i = 0; i < SameLoadingCardRandom; i++)
        {
            iRandom = m_LoadingCardIdList[Random.Range(0, m_LoadingCardIdList.Count)];
            if (iRandom != m_LastLoadingCardId)
            {
                m_LastLoadingCardId = iRandom;
                break;
            }
        }
        var loadingCardClass = TableManager.GetLoadingCardByID(iRandom, 0);
        if (loadingCardClass == null)
        {
            return;
        }

        LoadLoadingTexture(loadingCardClass.LoadingTexture);
        m_SceneLoading.SetActive(false);
    }

    void SetFirstLoadingTexture()
    {
        if (TableManager.GetLoadingLogin() == null)
        {
            return;
        }

        // Unity's integer Random.Range excludes the maximum, so with 4 login entries it returns 0
        // to 3. The loop then skips entries in enumeration order until index equals that value.
        int iRandom = Random.Range(0, TableManager.GetLoadingLogin().Count);
        int index = 0;
        foreach (var item in TableManager.GetLoadingLogin())
        {
            if (index != iRandom)
            {
                index++;
                continue;
            }

            if (null == item.Value || item.Value.Count <= 0)
            {
                continue;
            }
            var loadingClass = item.Value[0];
            if (null == loadingClass)
            {
                continue;
            }

            LoadLoadingTexture(loadingClass.LoadingTexture);

            break;
        }

        // After the texture is chosen, the scene-loading panels are hidden and the UI loading
        // panel is shown.
        m_SceneLoading.SetActive(false);
        m_UILoading.SetActive(true);
    }

    void SetDynamicSpr()
    {
        if (m_LoadingProgressIdList.Count <= 0)
        {
            foreach (var item in TableManager.GetLoadingProgress())
            {
                if (null == item.Value || item.Value.Count <= 0)
                {
                    continue;
                }
                var progressClass = item.Value[0];
                if (null == progressClass)
                {
                    continue;
                }

                m_LoadingProgressIdList.Add(progressClass.Id);
            }
        }

        // A random cached progress id chooses the sprite name for the animated progress icon.
        int iRandom = m_LoadingProgressIdList[Random.Range(0, m_LoadingProgressIdList.Count)];

        Tab_LoadingProgress progressClass1 = TableManager.GetLoadingProgressByID(iRandom, 0);
        if (null == progressClass1)
        {
            return;
        }
        if (null != m_DynamicSpr)
        {
            m_DynamicSpr.spriteName = progressClass1.Icon;
        }
    }

    public void SetLoadingPrecent(float fPercent)
    {
        // While the before-login flag is set, the progress goes to the chapter UI and the bar
        // below is left unchanged.
        if (IsLoadingChapterLoaded(fPercent,true))
        {
            return;
        }
        m_LoadingProgress.fillAmount = fPercent;
        // The cast truncates, so 0.456 is shown as 45%.
        int iPercent = (int)(fPercent * 100);
        if (null != m_LoadingPrecent)
        {
            m_LoadingPrecent.text = iPercent + "%";
        }

        if (null != m_LoadingIcon)
        {
            var pos = m_LoadingIcon.transform.localPosition;
            // The icon moves from the bar's left edge: with width 800 and 0.25, x = -400 + 200 =
            // -200.
            pos.x = -m_LoadingProgress.width / 2f + m_LoadingProgress.width * (fPercent);
            m_LoadingIcon.transform.localPosition = pos;
        }

        // The asset tip is cleared first and filled again only when logged in, so no stale login
        // text remains.
        m_LoadLoadingTips.text = string.Empty;
        SetLoadAssetTips(fPercent);
    }

    void SetLoadAssetTips(float fPercent)
    {
        if (!GameManager.IsLogin)
        {
            return;
        }

        // Three progress bands pick the tip key: 0.2 gives the first, 0.5 the second, and 0.6 or
        // more the third.
        if (fPercent < 0.35)
        {
            m_LoadLoadingTips.text = StrDictionary.GetClientDictionaryString("#{7687}");
        }
        else if (fPercent < 0.6)
        {
            m_LoadLoadingTips.text = StrDictionary.GetClientDictionaryString("#{7688}");
        }
        else
        {
            m_LoadLoadingTips.text = StrDictionary.GetClientDictionaryString("#{7689}");
        }
    }

    void SetLoadingTip()
    {
        if (m_LoadingTipIdList.Count <= 0)
        {
            foreach (var item in TableManager.GetLoadingTips())
            {
                if (null == item.Value || item.Value.Count <= 0)
                {
                    continue;
                }
                var tipClass = item.Value[0];
                if (null == tipClass)
                {
                    continue;
                }

                m_LoadingTipIdList.Add(tipClass.Id);
            }
        }

        int iRandom = m_LoadingTipIdList[Random.Range(0, m_LoadingTipIdList.Count)];

        Tab_LoadingTips tipClass1 = TableManager.GetLoadingTipsByID(iRandom, 0);
        if (null == tipClass1)
        {
            // If the drawn tip row is missing, a fixed "Loading" text is shown instead.
            m_LoadingTips.text = "Loading";
        }

        else m_LoadingTips.text = tipClass1.Tip;
        m_LoadingTips.gameObject.SetActive(true);
    }

    void LoadLoadingTexture(string filePath)
    {
        if (null == m_LoadingTexture)
        {
            return;
        }
        // An empty path clears the texture instead of loading one.
        if (filePath.Length <= 0)
        {
            AssetManager.SetTexture(m_LoadingTexture, null);
            return;
        }

        AssetManager.SetTexture(m_LoadingTexture, filePath);
    }

    private bool IsLoadingChapterLoaded(float fPercent,bool bShow = true)
    {
        // Returns true whenever the before-login flag is set, which tells callers to skip their
        // normal display. Hiding clears the flag and shows the chapter UI at full progress 1.0.
        if (BeforeLoginSceneLogic.IsBeforeLogin2Login)
        {
            if (bShow)
            {
                LoadChapterLoaidng(fPercent);
            }
            else
            {
                BeforeLoginSceneLogic.IsBeforeLogin2Login = false;
                if (m_chapterLoadingUI)
                    m_chapterLoadingUI.Show(1.0f);
            }
            return true;
        }
        return false;
    }

    private bool IsLoadChapterLoading()
    {
        return BeforeLoginSceneLogic.IsBeforeLogin2Login;
    }

    private void LoadChapterLoaidng(float fPercent)
    {
        if(null==m_chapterLoadingUI)
        {
            // The chapter UI is opened through a callback, and m_chapterLoadingUI is assigned only
            // inside it. Until then, each progress call makes another ShowUI request, and the
            // callback shows the percent captured when its request was made.
            UIManager.ShowUI(UIInfo.StoryLoading, (bSuccess, param) =>
            {
                if (bSuccess)
                {
                    UIManager.UILayer UiLayer = UIManager.Instance().GetUILayer(UIInfo.StoryLoading.uiType);
                    if (UiLayer != null)
                    {
                        var UiPanel = UiLayer.GetUI(UIInfo.StoryLoading.path);
                        if (UiPanel != null)
                        {
                            m_chapterLoadingUI = UiPanel.GetComponent<ChapterLoadingUI>();
                            if (m_chapterLoadingUI)
                                m_chapterLoadingUI.Show(fPercent);
                        }
                    }
                }
            });
        }
        else
        m_chapterLoadingUI.Show(fPercent);
    }

    /// <summary>
    /// The recorded id is passed to the battle tutorial's IsShow check in _ShowLoading;
    /// ResetBattleId returns it to -1.
    /// </summary>
    public void RecordBattleId(int battleId)
    {
        m_battleId = battleId;
    }

    public void ResetBattleId()
    {
        m_battleId = -1;
    }

    private void ShowCopySceneTutorial()
    {
        // Scans the copy scene table by the first row of each entry and stops at the first row
        // whose BattleId equals the recorded battle id.
        if (m_battleId != -1)
        {
            Dictionary<int, List<Tab_CopyScene>> table = TableManager.GetCopyScene();
            foreach (KeyValuePair<int, List<Tab_CopyScene>> item in table)
            {
                Tab_CopyScene data = item.Value[0];
                if (data != null && data.BattleId == m_battleId)
                {
                    break;
                }
            }
        }
    }
}

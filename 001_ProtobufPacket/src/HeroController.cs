/*
 * Drives the hero screen. It opens through a static entry point with a cooldown and a re-entry
 * guard, then picks the current hero in Start and fills the hero list, the name, the voice name,
 * the tabs and the red dots. It shows the hero either as a 3D model from ModelBGPointLogic or as a
 * painting. A preview skin id and the saved model-or-painting preference decide which model id is
 * drawn. UIDelegate events and tab callbacks keep the red dots and the model/painting toggle up to
 * date. Time spent on each tab is counted in Update and reported in OnDisable.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games.GlobeDefine;
using BEER;

/// <summary>
/// Works as a single live instance: Awake publishes it and OnDestroy clears it. The static tutorial
/// and open fields carry requests from other screens into the next opening.
/// </summary>
public class HeroController : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and set to null in OnDestroy, so Instance is null whenever the screen is not
    /// alive and callers must check for that.
    /// </summary>
    private static HeroController m_Instance;
    /// <summary>
    /// Filled in the order of the player's hero list by InitHeroList; slots past the hero count are
    /// shown locked.
    /// </summary>
    public HeroItem[] m_HeroItem;

    public UILabel m_NameLabel;

    public Transform m_ModelCameraTrans;

    public Transform m_ModelParent;
    public SpinWithMouse m_FakeSpin;
    public TabController m_TabController;
    public UIGrid m_TabGrid;
    public GameObject m_ModelRoot;
    public PaintNormalizer m_HeroPainting;
    public UISprite m_DiRenJieItemWidget;
    public UIWidget m_TutorialHeroBG;
    public UISprite m_SkinTabIcon;
    public UISprite m_CloseBtnIcon;
    public GameObject m_SkillRed;
    public GameObject m_TraitSkillRed;
    public GameObject m_HangPieceSlotNode;
    public GameObject m_ModelPaintBtn;
    public GameObject m_ToModelBtn;
    public GameObject m_ToPaintingBtn;
    public GameObject m_AppearanceTabRed;
    public UIWidget m_TutorialRightBgSpirte;
    public UILabel m_CVName;
    public GameObject[] m_hideGoList;
    public UISprite m_ThemeBtnIcon;
    public GameObject m_goTitleBtn;

    // 新手引导用
    //---------------------------------------------
    public static Games.GlobeDefine.TutorialGroup m_TutorialGroupOnShow = Games.GlobeDefine.TutorialGroup.Invalid;
    /// <summary>
    /// Read by UpdateTutorialOnShow during Start and reset to -1 there, so a queued step fires for
    /// one opening only.
    /// </summary>
    public static int m_TutorialStepOnShow = -1; // 比如引导3-3，group = TUTORIAL_HERO, step = 3

    public static Games.GlobeDefine.TutorialGroup m_TutorialGroupOnHeroSwitch = Games.GlobeDefine.TutorialGroup.Invalid;
    public static int m_TutorialStepOnHeroSwitch = -1; // 比如引导3-3，group = TUTORIAL_HERO, step = 3

    /// <summary>
    /// Consumed once by Start. A named tab is selected and this is then cleared. An empty value, or
    /// the talisman tab while talisman is switched off, falls back to Tab-Skill.
    /// </summary>
    private static string m_DefaultTab = string.Empty; //切换默认分页
    //--------------------------------------------

    #region
    public enum OpenType
    {
        Invalid = -1,
        Normal = 0,
    }

    //外部脚本使用的打开接口和设置open变量
    //---------
    public static OpenType m_OpenType = OpenType.Invalid;
    //---------

    private static object m_OpenParam = null;
    #endregion

    /// <summary>
    /// Set in Start from the player's current hero and replaced by HandleHeroSwitch; most methods
    /// return early while it is null.
    /// </summary>
    private Hero m_Hero = null;

    private bool m_IsHide = false;

    /// <summary>
    /// -1 means no skin is being previewed; otherwise it is a skin-data id whose CharModelId
    /// replaces the hero's own model in both model and painting views.
    /// </summary>
    private int m_PreviewSkinId = -1;

    /// <summary>
    /// True asks for the 3D model and false for the painting; SetCurShowModel stores it in
    /// PlayerPreferenceData and Start reads it back.
    /// </summary>
    private bool m_CurShowModel = true;

    /// <summary>
    /// One accumulator shared by all four tab counters in Update; it is zeroed each time a counter
    /// gains a second.
    /// </summary>
    private float _updateTime = 0;
    /// <summary>
    /// Whole seconds spent with tab index 0 highlighted; the next three fields do the same for
    /// indices 1 to 3, and OnDisable sends all four.
    /// </summary>
    private int reportQingbaoTime = 0;
    private int reportBamenTime = 0;
    private int reportWuhuaTime = 0;
    private int reportHuanzhuangTime = 0;

    /// <summary>
    /// HandleHangPiecePreView replaces this reference with the caller's dictionary, so the Clear in
    /// HandleHangePieceRecover empties that same object.
    /// </summary>
    private Dictionary<int, int> m_HangPieceDic = new Dictionary<int, int>();

    /// <summary>
    /// Empty until the first OnTabChanged, which lets that first change skip the model/painting
    /// button logic.
    /// </summary>
    string m_LastHighlightTab = string.Empty;
    /// <summary>
    /// Lets PlayChangeExteriorAnim skip the very first model load of each opening; OnDestroy sets
    /// it back to true.
    /// </summary>
    bool m_FirstLoadModel = true;

    /// <summary>
    /// Tab that was highlighted when an inactive hero was shown; InitTab restores it once an active
    /// hero is shown and then clears it.
    /// </summary>
    private TabButton m_selectTab = null;

    public UIWidget _tutorialTalisman;

    public static HeroController Instance			//用于其他脚本进行调用
    {
        get
        {
            return m_Instance;
        }
    }

    public Hero Hero
    {
        get
        {
            return m_Hero;
        }
    }

    public int PreviewSkinId
    {
        get
        {
            return m_PreviewSkinId;
        }
    }

    public bool IsHide
    {
        get
        {
            return m_IsHide;
        }
        set
        {
            m_IsHide = value;
        }
    }

    /// <summary>
    /// Publishes the instance and hooks the tab callbacks before Start runs, so OnTabWillChange can
    /// already veto the first ChangeTab.
    /// </summary>
    void Awake()
    {
        m_Instance = this;

        m_TabController.delTabWillChange = OnTabWillChange;
        m_TabController.delTabChanged = OnTabChanged;

        m_goTitleBtn.SetActive(TitleData.Inst.IsOpen);
    }

    public void OnTabChanged(TabButton tab)
    {
        if (tab == null)
        {
            return;
        }

        // Records an analytics event for every tab change, including the first one made in Start.
        PlatformHelper.RecordEvent("主角-" + tab.name);

        // The Appearance and Talisman tabs force the model view and hide the toggle button.
        // Leaving them for any other tab shows the button again, while moving between the two
        // keeps it hidden.
        if (!string.IsNullOrEmpty(m_LastHighlightTab))
        {
            if (tab.name == "Tab-Appearance" || tab.name == "Tab-Talisman")
            {
                m_ModelPaintBtn.SetActive(false);
                if (!m_CurShowModel)
                {
                    // SetCurShowModel also writes the preference, so a view forced here is
                    // remembered for the next opening.
                    SetCurShowModel(true);
                    UpdateShowModelPainting();
                }
            }
            else if (m_LastHighlightTab == "Tab-Appearance" || m_LastHighlightTab == "Tab-Talisman")
            {
                m_ModelPaintBtn.SetActive(true);
            }
        }
        m_LastHighlightTab = tab.name;
    }

    /// <summary>
    /// Destroys the 3D model and resets the static open state and the first-load flag so the next
    /// opening starts fresh; it also shows again the notice object that Start hid.
    /// </summary>
    void OnDestroy()
    {
        m_Instance = null;
        m_Hero = null;

        if (ModelBGPointLogic.Instance != null && ModelBGPointLogic.Instance.SceneObj != null)
        {
            ModelBGPointLogic.Instance.DestroySceneObjModel();
        }
        m_PreviewSkinId = -1;
        m_HangPieceDic.Clear();

        if (ConvenientNoticeController.Instance != null)
        {
            ConvenientNoticeController.Instance.gameObject.SetActive(true);
        }

        m_OpenType = OpenType.Invalid;
        m_OpenParam = null;
        m_FirstLoadModel = true;
    }

    void OnEnable()
    {
        // Six events are subscribed here and the same six are removed in OnDisable; the two lists
        // must stay paired or handlers pile up after each re-enable.
        UIDelegate.OnUpdateLevel += UpdateRedDot;
        UIDelegate.OnTraitSkillLevel += UpdateRedDot;
        UIDelegate.OnHeroSwitch += UpdateRedDot;
        UIDelegate.OnTraitSkillAward += UpdateRedDot;
        UIDelegate.OnUpdateItem += UpdateRedDot;
        UIDelegate.OnHeroSkillOrderOpen += UpdateRedDot;
        RefreshUIForHideGo();

        // Loads the overlay scene for the model background; OnDisable hides it again.
        GameManager.LoadHeroRootOverlayScene();
        UIManager.SetMainCameraStatesOnUIChange(Games.GlobeDefine.MAINCAMERA_HIDE_UI.MAINPERSON, true);

        // On the first activation OnEnable runs before Start while m_Hero is still null, so this
        // returns early then and Start repeats the call once the hero is known.
        UpdateShowModelPainting();
        m_IsHide = false;

        GyroCamera.SetOpen(true);
    }

    void OnDisable()
    {
        UIDelegate.OnUpdateLevel -= UpdateRedDot;
        UIDelegate.OnTraitSkillLevel -= UpdateRedDot;
        UIDelegate.OnHeroSwitch -= UpdateRedDot;
        UIDelegate.OnTraitSkillAward -= UpdateRedDot;
        UIDelegate.OnUpdateItem -= UpdateRedDot;
        UIDelegate.OnHeroSkillOrderOpen -= UpdateRedDot;

        // Converts the per-tab second counters with MsdkController.GetReportTime and sends them as
        // one event. The counters are not reset here, so each disable reports this instance's
        // running totals.
        Dictionary<string,string> mainpersonTab=new Dictionary<string, string>();
        mainpersonTab.Add("QingBaoTime",MsdkController.GetReportTime(reportQingbaoTime));
        mainpersonTab.Add("BaMenTime",MsdkController.GetReportTime(reportBamenTime));
        mainpersonTab.Add("WuHuaTime",MsdkController.GetReportTime(reportWuhuaTime));
        mainpersonTab.Add("HuanZhuangTime",MsdkController.GetReportTime(reportHuanzhuangTime));
        MsdkController.WGReportEvent("ZhuJueJieMian",mainpersonTab,true);

        // Hides a HeroSwitch tutorial that is still showing when the screen goes away.
        if (TutorialRoot.IsGroup(Games.GlobeDefine.TutorialGroup.HeroSwitch))
        {
            TutorialRoot.TutorialHide();
        }
        GameManager.HideOverlayScene();
        UIManager.SetMainCameraStatesOnUIChange(Games.GlobeDefine.MAINCAMERA_HIDE_UI.MAINPERSON, false);
    }

    void Start()
    {
        // Everything after this reads m_Hero, so a null current hero leaves the whole screen
        // uninitialized.
        m_Hero = GameManager.PlayerDataPool.PlayerHeroData.GetCurHero();
        if (m_Hero == null)
        {
            return;
        }
        InitHeroList();
        InitCurHeroInfo();
        // Read after the name is set and before UpdateShowModelPainting, so the saved choice
        // decides between model and painting on this first draw.
        m_CurShowModel = PlayerPreferenceData.IsHeroUIShowModel;
        UpdateShowModelPainting();
        UpdateAppearanceTabRed();
        UpdateTutorialOnShow();
        UpdateHeroCVName();

        // The talisman tab is hidden while talisman is switched off in the config. Otherwise it is
        // shown but disabled until the function unlocks, and a click on it while disabled sends
        // the lock notice.
        TabButton tabTalisman = m_TabController.GetTabButton("Tab-Talisman");
        if (tabTalisman != null)
        {
            // OpenTalisman
            if (!GlobeVar._GameConfig.m_IsTalismanOpen)
            {
                tabTalisman.gameObject.SetActive(false);
            }
            else
            {
                tabTalisman.gameObject.SetActive(true);
                tabTalisman.SetDisabled(TutorialManager.IsFunctionUnlock(FunctionOpenTable.FuncLockType.Talisman, 0)==false);
                tabTalisman.delOnDisableClick = OnTalismanTabDisableClick;
            }
        }

        if (string.IsNullOrEmpty(m_DefaultTab) || (m_DefaultTab == "Tab-Talisman" && !GlobeVar._GameConfig.m_IsTalismanOpen))
        {
            m_TabController.ChangeTab("Tab-Skill");
        }
        else
        {
            m_TabController.ChangeTab(m_DefaultTab);
            m_DefaultTab = string.Empty;
        }
        UpdateRedDot();
        UpdateThemeBtnIcon();

        // Hides the convenient-notice object while this screen is up; OnDestroy shows it again.
        if (ConvenientNoticeController.Instance != null)
        {
            ConvenientNoticeController.Instance.gameObject.SetActive(false);
        }
    }

    void OnTalismanTabDisableClick()
    {
        TutorialManager.SendFunctionLockNotice(FunctionOpenTable.FuncLockType.Talisman, string.Empty);
    }

    /// <summary>
    /// Refuses to open while this screen or the card bag already has a pending open type. A
    /// one-second MODELBGSCENE cooldown also blocks repeated opens, then the request is handed
    /// straight to HandleModelBGLoadOver.
    /// </summary>
    private static void ShowHeroUI(OpenType openType, object param = null)
    {
        if (m_OpenType != OpenType.Invalid || CardBagController.m_OpenType != CardBagController.OpenType.Invalid)
        {
            LogModule.DebugLog("ShowCardBagUI m_OpenType = " + m_OpenType + " CardBagController.m_OpenType = " + CardBagController.m_OpenType, true);
            return;
        }

        if (GameManager.CDManager.GetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.MODELBGSCENE))
        {
            return;
        }

        GameManager.CDManager.SetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.MODELBGSCENE, 1f);
        m_OpenType = openType;
        m_OpenParam = param;
        HandleModelBGLoadOver();
    }

    /// <summary>
    /// Shows HeroRoot for Normal and then always resets the open type and parameter, which lets a
    /// later ShowHeroUI pass its guard.
    /// </summary>
    public static void HandleModelBGLoadOver()
    {
        LogModule.DebugLog("HeroController HandleModelBGLoadOver m_OpenType = " + m_OpenType, true);
        switch (m_OpenType)
        {
            case OpenType.Normal:
                UIManager.ShowUI(UIInfo.HeroRoot, null, null, UIStack.StackType.PushAndPop);
                break;
        }
        
        m_OpenType = OpenType.Invalid;
        m_OpenParam = null;
    }

    public static void OpenHero()
    {
        ShowHeroUI(OpenType.Normal);
    }

    private void UpdateHeroCVName()
    {
        if (m_Hero == null)
        {
            return;
        }

        // The voice label keeps its previous text when the hero has no table row.
        Games.Table.Tab_Hero heroTable = m_Hero.GetTable_Hero();
        if (heroTable != null)
        {
            m_CVName.text = heroTable.CVName;
        }
    }

    /// <summary>
    /// Returning false vetoes the tab change. A null tab is refused, and Tab-Character is refused
    /// with centre notice 5491 while trait skills are switched off in the config.
    /// </summary>
    private bool OnTabWillChange(TabButton tab)
    {
        if (tab == null)
        {
            return false;
        }
        else if(tab.name=="Tab-Character" && !GlobeVar._GameConfig.m_bIsTraitSkillOpen)
        {
            Games.Utils.CenterNotice(5491,false);
            return false;
        }
        return true;
    }

    private void InitHeroList()
    {
        if (GameManager.PlayerDataPool.PlayerHeroData == null)
        {
            return;
        }
        // Example: with 3 heroes and 5 slots, slots 0 to 2 get Init with heroes 0 to 2 and slots 3
        // and 4 get InitLock.
        for (int i = 0; i < m_HeroItem.Length; ++i)
        {
            if (i < GameManager.PlayerDataPool.PlayerHeroData.HeroList.Count)
            {
                m_HeroItem[i].Init(GameManager.PlayerDataPool.PlayerHeroData.HeroList[i]);
            }
            else
            {
                m_HeroItem[i].InitLock();
            }
        }
    }

    private void InitCurHeroInfo()
    {
        if (m_Hero == null)
        {
            return;
        }

        Games.Table.Tab_Hero heroTable = m_Hero.GetTable_Hero();
        if (heroTable == null)
        {
            return;
        }
        m_NameLabel.text = heroTable.Name;
    }

    /// <summary>
    /// For an inactive hero it remembers the highlighted tab and disables every tab. For an active
    /// hero that follows an inactive one, it re-enables all tabs, clears the highlight and returns
    /// to the remembered tab. Between two active heroes m_selectTab is null and nothing changes.
    /// </summary>
    private void InitTab()
    {
        if (m_Hero == null)
        {
            return;
        }
        TabButton[] tabList = m_TabController.GetComponentsInChildren<TabButton>();
        if (Hero.Activate)
        {
            // 保存上个英雄激活状态下最后选择的选项卡，可以加入Preference.
            if (m_selectTab != null)
            {
                for (int i = 0; i < tabList.Length; i++)
                {
                    tabList[i].SetDisabled(false);
                }
                m_TabController.ClearHighLight();
                m_TabController.ChangeTab(m_TabController.GetTabButtonIndex(m_selectTab));
                // 缓存使用后重置
                m_selectTab = null;
            }
        }
        else
        {
            m_selectTab = m_TabController.GetHighlightTab();
            for (int i = 0; i < tabList.Length; i++)
            {
                tabList[i].SetDisabled(true);
            }
        }
    }

    /// <summary>
    /// Loads the model at once when ModelBGPointLogic exists; otherwise it polls each frame in a
    /// coroutine. Coroutines cannot start on an inactive object, so in that case nothing is loaded.
    /// </summary>
    private void InitHeroFake()
    {
        if (ModelBGPointLogic.Instance != null)
        {
            LoadHeroFake();
        }
        else if (gameObject.activeSelf)
        {
            StartCoroutine(CorInitHeroFake());
        }
    }

    private IEnumerator CorInitHeroFake()
    {
        while (ModelBGPointLogic.Instance == null)
        {
            yield return null;
        }
        LoadHeroFake();
    }

    private void LoadHeroFake()
    {
        if (ModelBGPointLogic.Instance == null)
        {
            return;
        }

        if (m_Hero == null)
        {
            return;
        }

        Games.Table.Tab_Hero heroTable = m_Hero.GetTable_Hero();
        if (heroTable == null)
        {
            return;
        }

        // The old model is destroyed and the painting hidden before the new load, so the two views
        // never show together.
        m_ModelRoot.SetActive(true);
        //资源释放先关闭FAKE角色
        if (ModelBGPointLogic.Instance.SceneObj != null)
        {
            ModelBGPointLogic.Instance.DestroySceneObjModel();
        }

        m_HeroPainting.gameObject.SetActive(false);

        int nCharManID = -1;
        int nDyeColorID = -1;

        // No preview gives the hero's own model and dye. A previewed skin the player owns uses its
        // saved dye colour. A previewed skin the player does not own keeps the dye at -1.
        int PreviewCharModelId = GetPreviewCharModelId();
        if (PreviewCharModelId == -1)
        {
            nCharManID = m_Hero.GetCharModelId();
            nDyeColorID = m_Hero.DyeColorID;
        }
        else
        {
            nCharManID = PreviewCharModelId;
            if (GameManager.PlayerDataPool.PlayerHeroData.IsHaveSkin(m_PreviewSkinId))
            {
                nDyeColorID = PlayerPreferenceData.GetCurrSkinDyeColor(m_PreviewSkinId);
            }
        }
        ModelBGPointLogic.Instance.LoadHeroModel(heroTable.FakeObjId, nCharManID,
            nDyeColorID, m_Hero.OrnamentEffectId, m_Hero.HangPieceSlot.HangPieceDic, 
            m_Hero.GetCurTalismanSkinId(), OnPreviewHeroFakeLoadOver);
        m_FakeSpin.gameObject.SetActive(true);
        // Checked again after LoadHeroModel because the spin target needs the avatar transform of
        // the scene object.
        if (ModelBGPointLogic.Instance.SceneObj != null)
        {
            m_FakeSpin.target = ModelBGPointLogic.Instance.SceneObj.FakeAvatar.AvatarTrans;
        }
    }

    // 上层调用
    public int GetPreviewCharModelId()
    {
        // Returns -1 both when no preview is set and when the preview id has no skin-data row.
        Games.Table.Tab_HeroSkinData heroSkinDataTable = Games.Table.TableManager.GetHeroSkinDataByID(m_PreviewSkinId, 0);
        if (heroSkinDataTable == null)
        {
            return -1;
        }
        else
        {
            return heroSkinDataTable.CharModelId;
        }
    }

    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.HeroRoot);
        // Also resets the special UI type that RefreshUIForHideGo checks, and turns off the gyro
        // camera that OnEnable turned on.
        SpecialUIManager.s_openUIType = SpecialUIManager.ENUM_UITYPE.ENUM_UITYPE_NONE;
        GyroCamera.SetOpen(false);
    }

    /// <summary>
    /// The preview is cleared before anything is redrawn, so the new hero shows its own skin. A
    /// null hero leaves m_Hero null and the UI unchanged.
    /// </summary>
    public void HandleHeroSwitch(Hero hero)
    {
        m_Hero = hero;
        if (m_Hero == null)
        {
            return;
        }
        m_PreviewSkinId = -1;
        InitHeroList();

        InitCurHeroInfo();
        UpdateShowModelPainting();
        InitTab();
        UpdateAppearanceTabRed();
        UpdateCurHeroHangPiece();
        UpdateHeroCVName();

        UpdateRedDot();
    }

    // 快捷方式调用
    private void UpdateCurHeroHangPiece()
    {
        if (HangPieceController.Instance() != null)
        {
            HangPieceController.Instance().InitHangPiece(true);
        }
    }

    /// <summary>
    /// Passed to LoadHeroModel as its load-finished callback: it points the head at the camera,
    /// then plays the appearance-change animation.
    /// </summary>
    private void OnPreviewHeroFakeLoadOver()
    {
        OnHeroFakeLoadOver();
        PlayChangeExteriorAnim();
    }

    private void OnHeroFakeLoadOver()
    {
        if (ModelBGPointLogic.Instance == null || ModelBGPointLogic.Instance.SceneObj == null)
        {
            return;
        }
        // Makes the model's head follow the camera parent of ModelBGPointLogic.
        ModelBGPointLogic.Instance.SceneObj.BeginHeadLookAt(true, false);
        ModelBGPointLogic.Instance.SceneObj.HeadLookAt(ModelBGPointLogic.Instance.m_CameraParent);
    }

    public void PlayChangeExteriorAnim()
    {
        // 第一次打开时不播放切换外观Anim
        if (m_FirstLoadModel)
        {
            m_FirstLoadModel = false;
            return;
        }

        if (ModelBGPointLogic.Instance == null || ModelBGPointLogic.Instance.SceneObj == null)
        {
            return;
        }

        if (m_Hero == null)
        {
            return;
        }

        Games.Table.Tab_Hero heroTable = Games.Table.TableManager.GetHeroByID(m_Hero.HeroId, 0);
        if (heroTable == null)
        {
            return;
        }

        if (heroTable.ChangeExteriorAnim != -1)
        {
            ModelBGPointLogic.Instance.SceneObj.PlayAnimation(heroTable.ChangeExteriorAnim, true);
        }
    }

    /// <summary>
    /// Ignores calls for any hero other than the one shown. A -1 in the table skips the animation
    /// or the voice on its own.
    /// </summary>
    public void PlayAddSkinAnim(int heroID)
    {
        if (ModelBGPointLogic.Instance == null || ModelBGPointLogic.Instance.SceneObj == null)
        {
            return;
        }

        if (m_Hero == null)
        {
            return;
        }

        if (m_Hero.HeroId != heroID)
        {
            return;
        }

        Games.Table.Tab_Hero heroTable = Games.Table.TableManager.GetHeroByID(m_Hero.HeroId, 0);
        if (heroTable == null)
        {
            return;
        }

        if (heroTable.AddSkinAnim != -1)
        {
            ModelBGPointLogic.Instance.SceneObj.PlayAnimation(heroTable.AddSkinAnim, true);
        }
        if (heroTable.AddSkinVoice != -1 && GameManager.SoundManager != null)
        {
            GameManager.SoundManager.PlayRealSound(heroTable.AddSkinVoice);
        }
    }

    public void UpdateAppearanceTabRed()
    {
        m_AppearanceTabRed.SetActive(IsAppearanceTabRedShow());
    }

    private bool IsAppearanceTabRedShow()
    {
        // An inactive hero never shows the dot. Otherwise any new ornament effect, any new skin
        // for this hero, or any new hang piece shows it.
        if (m_Hero == null || !m_Hero.Activate)
            return false;

        // 皮肤红点显示每次刷新都要判断
        if (GameManager.PlayerDataPool.OrnamentEffect == null)
        {
            return false;
        }

        if (GameManager.PlayerDataPool.OrnamentEffect.IsHaveNewEffect())
        {
            return true;
        }

        if (GameManager.PlayerDataPool.PlayerHeroData.IsHaveNewSkin(m_Hero.HeroId))
        {
            return true;
        }
        if (GameManager.PlayerDataPool.HangPieceBag.IsHasNewHangPiece())
        {
            return true;
        }
        return false;
    }

    public void OnFakeClick()
    {
        if (m_Hero == null || ModelBGPointLogic.Instance == null || ModelBGPointLogic.Instance.SceneObj == null)
        {
            return;
        }
        // 播放战斗、出场、魔之凝视动作的点击后不播放点击动作,其他要播放,暂时通过配置多点击voiceID,animID填-1来更改;
        Games.Table.Tab_Hero heroTable = Games.Table.TableManager.GetHeroByID(m_Hero.HeroId, 0);
        if (heroTable == null)
        {
            return;
        }
        // The random pick avoids replaying the animation already running on the model; a negative
        // index means nothing else can be played.
        int index = GetValidRandomAnimIndex(heroTable, ModelBGPointLogic.Instance.SceneObj.CurAnimId);
        if (index < 0)
        {
            return;
        }
        ModelBGPointLogic.Instance.SceneObj.PlayAnimation(heroTable.GetFakeClickAnimbyIndex(index), true);
        int voiceId = heroTable.GetFakeClickVoicebyIndex(index);
        if (voiceId != -1)
        {
            GameManager.SoundManager.PlayRealSound(voiceId);
        }
    }

    /// <summary>
    /// Example: 4 click animations, and index 2 is rolled but matches the current animation. The
    /// candidates become {0,1,3} and one of them is picked at random. With a single animation that
    /// matches, the result is -1.
    /// </summary>
    private int GetValidRandomAnimIndex(Games.Table.Tab_Hero tHero, int exceptAnmID)
    {
        int nCount = tHero.getFakeClickAnimCount();
        int index = Random.Range(0, nCount);
        int nAnimId = tHero.GetFakeClickAnimbyIndex(index);
        if (nAnimId != exceptAnmID)
        {
            return index;
        }
        else
        {
            if (nCount <= 1)
            {
                return -1;
            }
            int[] arrAnmIndexs = new int[nCount - 1];
            int arrIndex = 0;
            for (int i = 0; i < nCount; i++)
            {
                if (i == index)
                {
                    continue;
                }
                arrAnmIndexs[arrIndex++] = i;
            }
            int validIndex = Random.Range(0, arrAnmIndexs.Length);
            return arrAnmIndexs[validIndex];
        }
    }

    /// <summary>
    /// Skins from other heroes are ignored. When no preview is active the id is only stored and
    /// nothing is redrawn, while a preview that replaces another one redraws at once.
    /// </summary>
    public void HandleSkinPreview(int nSkinId)
    {
        Games.Table.Tab_HeroSkinData tSkin = Games.Table.TableManager.GetHeroSkinDataByID(nSkinId, 0);
        if (tSkin == null)
        {
            return;
        }
        if (m_Hero == null || tSkin.HeroId != m_Hero.HeroId)
        {
            return;
        }
        if (m_PreviewSkinId == -1)
        {
            m_PreviewSkinId = nSkinId;
        }
        else
        {
            m_PreviewSkinId = nSkinId;
            UpdateShowModelPainting();
        }
    }

    /// <summary>
    /// Clears the preview. The view is redrawn unless the previewed skin is the hero's current
    /// skin.
    /// </summary>
    public void HandleSkinRecover()
    {
        if (m_Hero == null)
        {
            return;
        }
        if (m_PreviewSkinId == -1)
        {
            return;
        }
        else if (m_PreviewSkinId == m_Hero.CurSkinId)
        {
            m_PreviewSkinId = -1;
        }
        else
        {
            m_PreviewSkinId = -1;
            UpdateShowModelPainting();
        }
    }

    public void HandleOrnamentEffectPreview(int ornamentEffectId)
    {
        if (ModelBGPointLogic.Instance != null && ModelBGPointLogic.Instance.SceneObj != null)
        {
            // Changes the ornament effect only on the model that is loaded now; nothing here
            // stores the previewed id.
            ModelBGPointLogic.Instance.SceneObj.ChangeOrnamentEffect(ornamentEffectId);
        }
    }

    public void HandleHangPiecePreView(Dictionary<int, int> dic)
    {
        if (ModelBGPointLogic.Instance != null && ModelBGPointLogic.Instance.SceneObj != null 
            && dic != null)
        {
            m_HangPieceDic = dic;
            ModelBGPointLogic.Instance.SceneObj.HangPiecePreview(m_HangPieceDic);
        }
    }

    public void HandleHangePieceRecover()
    {
        if (ModelBGPointLogic.Instance != null 
            && ModelBGPointLogic.Instance.SceneObj != null 
            && m_HangPieceDic != null)
        {
            m_HangPieceDic.Clear();
            // Redraws from the hero's stored hang pieces, which LoadHeroFake passes in from
            // HangPieceSlot.
            UpdateShowModelPainting();
        }
    }

    public void HandleHeroSkinSwitch()
    {
        InitHeroList();
    }

    /// <summary>
    /// When nothing is queued and talisman is unlocked, it points WuHua step 1 at the talisman
    /// widget. A queued HeroSwitch step 2 is shown on the right background, and then the queue is
    /// cleared.
    /// </summary>
    public void UpdateTutorialOnShow()
    {
        if (m_TutorialGroupOnShow == Games.GlobeDefine.TutorialGroup.Invalid && m_TutorialStepOnShow == -1)
        {
            if (TutorialManager.IsFunctionUnlock(FunctionOpenTable.FuncLockType.Talisman, 0))
            {
                TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.WuHua, 1, _tutorialTalisman.gameObject, _tutorialTalisman.width, _tutorialTalisman.height);
            }
            return;
        }

        if (m_TutorialGroupOnShow == Games.GlobeDefine.TutorialGroup.HeroSwitch && m_TutorialStepOnShow == 2 && m_TutorialRightBgSpirte != null)
        {
            TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.HeroSwitch, 2, m_TutorialRightBgSpirte.gameObject, m_TutorialRightBgSpirte.width, m_TutorialRightBgSpirte.height);
        }

        m_TutorialGroupOnShow = Games.GlobeDefine.TutorialGroup.Invalid;
        m_TutorialStepOnShow = -1;
    }

    public void UpdateTutorialOnHeroActiveWindowClose(Games.GlobeDefine.TutorialGroup group, int nStep)
    {
        if (group == Games.GlobeDefine.TutorialGroup.HeroSwitch && nStep == 4)
        {
            TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.HeroSwitch, 4, m_TutorialHeroBG.gameObject, m_TutorialHeroBG.width, m_TutorialHeroBG.height);
        }
    }

    /// <summary>
    /// A mask click on HeroSwitch step 2 moves to step 3 on the item widget, and a click on step 4
    /// ends the tutorial.
    /// </summary>
    public void UpdateTutorialOnTutorialMaskClick()
    {
        if (TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.HeroSwitch, 2))
        {
            TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.HeroSwitch, 3, m_DiRenJieItemWidget.gameObject, m_DiRenJieItemWidget.width, m_DiRenJieItemWidget.height);
        }
        else if (TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.HeroSwitch, 4))
        {
            TutorialRoot.TutorialOver();
        }
    }

    void Update()
    {
        if (m_TabController.GetHighlightTab() == null)
        {
            return;
        }
        // Tab indices 0 to 3 each have a counter. At 60 fps about 60 frames add up to 1 second,
        // then one counter gains 1 and the accumulator goes back to 0, dropping any overshoot.
        int highlightIndex = m_TabController.GetHighlightTab().Index;
        if (highlightIndex == 0)
        {
            _updateTime += Time.deltaTime;
            if (_updateTime >= 1)
            {
                reportQingbaoTime ++;
               _updateTime = 0;
            }
        }
        if (highlightIndex == 1)
        {
            _updateTime += Time.deltaTime;
            if (_updateTime >= 1)
            {
                reportBamenTime += 1;
                _updateTime = 0;
            }
        }
        if (highlightIndex == 2)
        {
            _updateTime += Time.deltaTime;
            if (_updateTime >= 1)
            {
                reportWuhuaTime += 1;
                _updateTime = 0;
            }
        }
        if (highlightIndex == 3)
        {
            _updateTime += Time.deltaTime;
            if (_updateTime >= 1)
            {
                reportHuanzhuangTime += 1;
                _updateTime = 0;
            }
        }
    }

    // 红点逻辑
    public void UpdateRedDot()
    {
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }
        // The two HeroTraitTool checks here use the player's current hero id, while the
        // skill-order check uses m_Hero.
        int heroID = GameManager.PlayerDataPool.PlayerHeroData.CurHeroId;
        if (m_SkillRed != null)
        {
            m_SkillRed.SetActive(HeroTraitTool.IsUnLockNewHeroSkillPos(heroID)
                                || HeroTraitTool.IsSkillOrderRed(m_Hero));
        }
        if (m_TraitSkillRed != null)
        {
            m_TraitSkillRed.SetActive(HeroTraitTool.CanTraitSkillAward(heroID)
                                      || HeroTraitTool.CanTraitSkillLevelUp(heroID));
        }
    }

    // 按钮逻辑
    public void OnModelPaintingClick()
    {
        PlatformHelper.RecordEvent("主角-立绘");

        // Flips the view and stores the new choice as the preference before redrawing.
        SetCurShowModel(!m_CurShowModel);
        UpdateShowModelPainting();
    }

    private void SetCurShowModel(bool val)
    {
        m_CurShowModel = val;
        PlayerPreferenceData.IsHeroUIShowModel = val;
    }

    private void UpdateShowModelPainting()
    {
        if (m_Hero == null)
        {
            return;
        }
       
        // Only an active hero can show the model; an inactive hero always gets the painting,
        // whatever the preference says.
        if(m_CurShowModel && m_Hero.Activate)
        {
            InitHeroFake();
        }
        else
        {
            InitHeroPainting();
        }
        // The buttons follow the stored preference rather than the view drawn, so an inactive hero
        // shown as a painting still has the to-painting button when the model is preferred.
        m_ToModelBtn.SetActive(!m_CurShowModel);
        m_ToPaintingBtn.SetActive(!m_ToModelBtn.activeSelf);
    }

    // 未解锁走该通路
    private void InitHeroPainting()
    {
        if (m_Hero == null)
        {
            return;
        }

        m_ModelRoot.SetActive(false);

        if (ModelBGPointLogic.Instance != null && ModelBGPointLogic.Instance.SceneObj != null)
        {
            ModelBGPointLogic.Instance.DestroySceneObjModel();
        }

        m_HeroPainting.gameObject.SetActive(true);
        if (m_PreviewSkinId == -1)
        {
            m_HeroPainting.Setup(m_Hero.GetCharModelId());
        }
        else
        {
            Games.Table.Tab_HeroSkinData heroSkinDataTable = Games.Table.TableManager.GetHeroSkinDataByID(m_PreviewSkinId, 0);
            if (heroSkinDataTable != null)
            {
                m_HeroPainting.Setup(heroSkinDataTable.CharModelId);
            }
        }
    }

    /// <summary>
    /// The listed objects are shown only while no special UI type is open, and the tab grid is
    /// repositioned to close any gaps.
    /// </summary>
    public void RefreshUIForHideGo()
    {
        if (m_hideGoList != null)
        {
            for (int i = 0; i < m_hideGoList.Length; i++)
            {
                if (m_hideGoList[i] != null)
                {
                    m_hideGoList[i].SetActive(SpecialUIManager.s_openUIType == SpecialUIManager.ENUM_UITYPE.ENUM_UITYPE_NONE);
                }
            }
            m_TabGrid.Reposition();
        }
    }

    public void OnTitleClick()
    {
        TitleController.Open();
    }
    public void OnThemeClick()
    {
        // Ignored while an environment switch is still running. The theme is toggled before it is
        // read back from PlayerPreferenceData, so both the icon and the environment follow the new
        // value.
        if(ModelBGPointLogic.Instance == null || ModelBGPointLogic.Instance.IsSwitchGoing){
            return;
        }
        GameManager.SoundManager.PlaySoundEffect(18501);
        HeroTool.ToggleHeroTheme();
        UpdateThemeBtnIcon();
        ModelBGPointLogic.Instance.SwitchEnv(PlayerPreferenceData.HeroRootTheme);
    }
       
    private void UpdateThemeBtnIcon()
    {
        // Picks the icon from the current day or night theme of the hero root.
        m_ThemeBtnIcon.spriteName = HeroTool.IsHeroRootDayTheme()? "CommonNew_RenJie" : "CommonNew_YaoJie";
    }

    public void UpdateHangPieceSlot(bool bShow)
    {
        m_HangPieceSlotNode.SetActive(true);
    }

    /// <summary>
    /// Reloads the model, which picks up the hero's current talisman skin through LoadHeroFake.
    /// </summary>
    public void HandleTalismanSkinChange()
    {
        InitHeroFake();
    }
}

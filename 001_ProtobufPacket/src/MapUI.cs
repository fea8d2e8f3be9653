/*
 * Drives the map screen's overlay. It shows or hides the copy-scene entry buttons and their
 * red-dot badges from unlock checks and saved preferences, and it sends button clicks to the NPC
 * handlers of the current MapScene. It also starts tutorial steps that were queued in static
 * fields before the screen opened. Awake publishes the instance in the static Ins field and
 * subscribes to badge events, and OnDestroy removes both, so MapUIItem reaches this component
 * through Ins only while it lives. Each OnEnable restores the saved story-mode tab, sends a
 * remaining-time request packet, runs any queued tutorial, and then plays the adventure boss
 * camera shot or spawns the boss preview model.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ProtobufPacket;
using Games.Table;
using Games;
using Games.LogicObj;
using Games.GlobeDefine;
using MSDK;

public class MapUI : MonoBehaviour
{
    public static MapUI Ins;
    public MapUI_StoryLevelList storyLevelList;
    public TabController StoryLevelModeTabController;
    public UIGrid m_CopySceneBtnGrid;
    public GameObject m_CopySceneBtnPanel;
    public GameObject m_SoulStarCopySceneBtn;
    public UISprite m_SoulStarCSBtnIcon;
    public GameObject m_AwakenCopySceneBtn;
    public UISprite m_AwakenCSBtnIcon;
    public GameObject m_AdventureBoss;
    public GameObject m_SoulStarRed;
    public GameObject m_TowerCopySceneBtn;
    public GameObject m_ActivityCopyScene;
    public UISprite m_CloseBtnIcon;
    public UISprite m_TowerBtnIcon;
    public UISprite m_AdventureBtnIcon;
    public GameObject m_TowerCopySceneRed;
    public GameObject m_AwakenCopySceneRed;
    public GameObject m_CommonRedPoint;
    public GameObject m_DiffcultredPoint;
    public UISprite m_AwakenAugurIcon;
    public GameObject m_StarAugurIcon;
    public UISprite[] m_StoryAugurIcon;
    public UIGrid m_StoryAugurGrid;
    public GameObject m_StoryCSObject;
    public GameObject m_FriendsHelpBtn;
	public GameObject m_RoguelikeBtn;
	public GameObject m_RoguelikeBtnRed;

	/// <summary>
	/// Queued tutorial group and step for this screen. UpdateTutorialOnShow reads them on OnEnable
	/// and then resets them to Invalid and -1, so each queued step is shown at most once.
	/// </summary>
	public static TutorialGroup m_TutorialGroupOnShow = TutorialGroup.Invalid;
    public static int m_TutorialStepOnShow = -1;

    /// <summary>
    /// Last AdventureBossShowStatus read by CheckShowAdventureBoss.
    /// </summary>
    private int isShowBoss;
    /// <summary>
    /// Set by OnUIOpen. While it is false, OnEnable restores the saved story-mode tab, and
    /// DelStoryLevelTabChanged passes true to Refresh so the list checks for its own queued
    /// tutorial.
    /// </summary>
    private bool storyLevelInit;
    private int remainTime;
    /// <summary>
    /// Set in OnEnable when either this screen or the story list has a queued tutorial group. While
    /// it is true, CheckShowAdventureBoss skips the boss camera shot.
    /// </summary>
    private bool m_IsTutorial;
    /// <summary>
    /// One-shot flag consumed by UpdateTutorialOnTutorialBottomClick, which clears it before
    /// showing Adventure step 2.
    /// </summary>
    public static bool m_TutorialAdventure = false;

    public TweenPosition m_tweenPosition;

    /// <summary>
    /// Realtime at OnEnable. OnDisable reports the whole seconds elapsed since then.
    /// </summary>
    private float startTime = 0;

    /// <summary>
    /// Indexed by the saved StoryLevelMode value and holding the tab index for that mode. With
    /// three entries, modes 0 to 2 are looked up and any other value falls back to tab 0.
    /// </summary>
    public int[] StoryLevelModeTabIndices = new int[3];

    public void UpdateSoulStarRedShow()
    {
        m_SoulStarRed.SetActive(MainUI.IsSoulStarRedShow());
    }

    public void UpdateTowerCopySceneRedShow()
    {
        m_TowerCopySceneRed.SetActive(IsTowerCopySceneRedShow());
    }

    public void UpdateAwakenCopySceneRedShow()
    {
        m_AwakenCopySceneRed.SetActive(IsAwakenCopySceneRedShow());
    }
    public void UpdateRoguelikeRedShow()
	{
		m_RoguelikeBtnRed.SetActive(GameManager.PlayerDataPool.RoguelikeData.IsShowRed());
	}

    /// <summary>
    /// Ins is set first so that MapUIItem and the static helpers can reach this instance. Every
    /// badge is evaluated once here so it is correct before any event fires, and OnDestroy removes
    /// both subscriptions.
    /// </summary>
    void Awake()
    {
       
        Ins = this;
        PlayerData.SoulStarOffLineAwadRedDel += UpdateSoulStarRedShow;
        UpdateSoulStarRedShow();
        UpdateTowerCopySceneRedShow();
        UpdateAwakenCopySceneRedShow();
        UpdateModeRed();
		UpdateRoguelikeRedShow();
        UIDelegate.OnStoryLevelUpate += UpdateModeRed;
    }

    void Start()
    {
        // Button visibility is computed once per instance, in Start, not on every enable.
        UpdateCopySceneBtn();

        if (null != m_tweenPosition)
        {
            m_tweenPosition.PlayReverse();
        }

        UpdateCopySceneAugurIcon();
        UpdateFriendsHelp();
    }

    /// <summary>
    /// Each button's visibility comes from its own unlock or boss check and is OR-ed into hasBtn.
    /// For example, if only Tower is unlocked, hasBtn ends true, one button is active and the grid
    /// is repositioned around it. If nothing is unlocked, the whole panel is hidden and the grid is
    /// left as it is.
    /// </summary>
    private void UpdateCopySceneBtn()
    {
        bool hasBtn = false;
        bool isActive = StarFuBenRootController.IsOpen();
        hasBtn |= isActive;
        m_SoulStarCopySceneBtn.SetActive(isActive);

        isActive = TutorialManager.IsFunctionUnlock((int)ProtobufPacket.FunID.Awakening, 0);
        hasBtn |= isActive;
        m_AwakenCopySceneBtn.SetActive(isActive);

        isActive = TutorialManager.IsFunctionUnlock((int)FunID.Tower, 0);
        hasBtn |= isActive;
        m_TowerCopySceneBtn.SetActive(isActive);

        // The adventure boss button depends on a boss existing, not on an unlock.
        isActive = AdventureController.BossId > 0;
        hasBtn |= isActive;
        m_AdventureBoss.SetActive(isActive);

        isActive = TutorialManager.IsFunctionUnlock((int)FunID.ActivityCopyScene, 0);
        hasBtn |= isActive;
        m_ActivityCopyScene.SetActive(isActive);

        isActive = TutorialManager.IsFunctionUnlock((int)ProtobufPacket.FunID.Roguelike, 0);
        hasBtn |= isActive;
        m_RoguelikeBtn.SetActive(isActive);

        m_CopySceneBtnPanel.SetActive(hasBtn);
        if (hasBtn)
        {
            m_CopySceneBtnGrid.Reposition();
        }
    }

    /// <summary>
    /// Refreshes the story list and marks it initialised, so later OnEnable calls keep the current
    /// tab instead of reloading the saved one.
    /// </summary>
    private void OnUIOpen()
    {
        storyLevelList.Refresh();
        storyLevelInit = true;
    }

    void OnDestroy()
    {
        UIDelegate.OnStoryLevelUpate -= UpdateModeRed;
        PlayerData.SoulStarOffLineAwadRedDel -= UpdateSoulStarRedShow;
        Ins = null;
    }

    /// <summary>
    /// Order matters here. The tab delegate is assigned before the tab is restored, so a change
    /// raised by ChangeTab is handled. m_IsTutorial is computed before UpdateTutorialOnShow clears
    /// the queued group, and CheckShowAdventureBoss then reads it.
    /// </summary>
    void OnEnable()
    {
        startTime = Time.realtimeSinceStartup;
        StoryLevelModeTabController.delTabChanged = DelStoryLevelTabChanged;
        if (!storyLevelInit)
        {
            UpdateStoryModeTab();
        }
        // DelayOpen restores the map scene once no loading UI is showing.
        StartCoroutine(DelayOpen());
        CG_ASK_REMAINTIME_PAK p = new CG_ASK_REMAINTIME_PAK();
        p.SendPacket();
        if (m_TutorialGroupOnShow != TutorialGroup.Invalid
            || MapUI_StoryLevelList.m_TutorialGroupOnShow != TutorialGroup.Invalid)
        {
            m_IsTutorial = true;
        }

        UpdateTutorialOnShow();
        CheckShowAdventureBoss();
        // Repositions the grid every time the screen is enabled, which also picks up a boss button
        // toggled while the screen was hidden.
        m_CopySceneBtnGrid.Reposition();
    }

    /// <summary>
    /// Maps the saved mode through StoryLevelModeTabIndices. For example, a saved mode of 2 with
    /// indices {0,0,1} selects tab 1, while a saved mode of 5 or -1 selects tab 0.
    /// </summary>
    private void UpdateStoryModeTab()
    {
        int mode = PlayerPreferenceData.StoryLevelMode;
        if (0 <= mode && mode < StoryLevelModeTabIndices.Length)
        {
            mode = StoryLevelModeTabIndices[mode];
        }
        else
        {
            mode = 0;
        }
        StoryLevelModeTabController.ChangeTab(mode);
    }

    /// <summary>
    /// Tab 0 stores mode 1 and tab 1 stores mode 2, and any other tab index leaves the preference
    /// unchanged. The list is refreshed with the tutorial check only before OnUIOpen has run.
    /// Listeners such as MapUIItem then rebuild their titles.
    /// </summary>
    private void DelStoryLevelTabChanged(TabButton button)
    {
        switch (StoryLevelModeTabController.GetTabButtonIndex(button))
        {
            case 0:
                PlayerPreferenceData.StoryLevelMode = 1;
                break;
            case 1:
                PlayerPreferenceData.StoryLevelMode = 2;
                break;
        }
        storyLevelList.Refresh(!storyLevelInit);

        if (null != onStoryLevelModeChanged)
        {
            onStoryLevelModeChanged();
        }
    }

    /// <summary>
    /// Ends the tutorial only when it sits on AwakenCopyScene step 7, the close-button step started
    /// by UpdateTutorialOnShow. It then reports the time spent on the map through MsdkController;
    /// for example, opening at 10.2 s and closing at 75.9 s reports 65 seconds.
    /// </summary>
    void OnDisable()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.AwakenCopyScene, 7))
        {
            TutorialRoot.TutorialOver();
        }
        StoryLevelModeTabController.delTabChanged = DelStoryLevelTabChanged;
        Dictionary<string, string> map = new Dictionary<string, string>();
        int realSeconds = (int)(Time.realtimeSinceStartup - startTime);
        map.Add("MapTime", MsdkController.GetReportTime(realSeconds));
        MsdkController.WGReportEvent("Map", map, true);
    }

    /// <summary>
    /// Waits one frame before reading GameManager.CurScene. It then polls every frame until
    /// UIManager reports no loading UI, and only then calls BackToNormal on the scene captured
    /// after that first frame.
    /// </summary>
    private IEnumerator DelayOpen()
    {
        yield return null;
        MapScene mapScene = GameManager.CurScene as MapScene;
        while (UIManager.IsLoadingUI())
        {
            yield return null;
        }
        if (null != mapScene)
        {
            mapScene.BackToNormal();
        }
    }

    /// <summary>
    /// Ends the AwakenCopyScene and StarCopyScene tutorial groups if either is active, then quits
    /// the map scene. Nothing is quit when the current scene is not a MapScene.
    /// </summary>
    public void Close()
    {
        PlatformHelper.RecordEvent("地图返回洛阳");
        if (TutorialRoot.IsGroup(TutorialGroup.AwakenCopyScene))
        {
            TutorialRoot.TutorialGroupOver(TutorialGroup.AwakenCopyScene);
        }
        if (TutorialRoot.IsGroup(TutorialGroup.StarCopyScene))
        {
            TutorialRoot.TutorialGroupOver(TutorialGroup.StarCopyScene);
        }
        MapScene mapScene = GameManager.CurScene as MapScene;
        if (null != mapScene)
        {
            mapScene.Quit();
        }
    }

    /// <summary>
    /// While the guild function is locked, this shows a notice and does not enter the guild scene.
    /// </summary>
    public void OnClickGuild()
    {
        if (!TutorialManager.IsFunctionUnlock((int)FunID.GuildOpen, 0))
        {
            Utils.CenterNotice(5747);
            return;
        }
        GameManager.EnterGuildScene();
    }

    public void OnClickLBS()
    { Utils.CenterNotice(5491); }

    public void OpenSocialIntercourseRoot()
    {
        UIManager.ShowUI(UIInfo.SocialIntercourseRoot);
    }

    /// <summary>
    /// At StarCopyScene step 2, step 3 is handed to StarFuBenRootController to resume after its
    /// tween, the current step is closed and a full mask is shown. The SoulStar NPC is then clicked
    /// directly; nothing happens when there is no MapScene or no such NPC.
    /// </summary>
    public void OnClickSouleStarCopyScene()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.StarCopyScene, 2))
        {
            StarFuBenRootController.m_TutorialGroupOnTweenOver = TutorialGroup.StarCopyScene;
            StarFuBenRootController.m_TutorialStepOnTweenOver = 3;
            TutorialRoot.TutorialOver();
            TutorialRoot.ShowMaskWhole(6331);
        }
        MapScene mapScene = GameManager.CurScene as MapScene;
        if (null == mapScene)
        {
            return;
        }
        MapNPC mapNPC = mapScene.GetNpc(GlobeVar.MapNPCHandlerType.SoulStar, -1);
        if (null == mapNPC)
        {
            return;
        }
        mapScene.OnClickMapNPC(mapNPC, -1);
    }

    public void OnClickActivityCopyScene()
    {
        MapScene mapScene = GameManager.CurScene as MapScene;
        if (null == mapScene)
        {
            return;
        }
        mapScene.OnSelMapNPCHandler(GlobeVar.MapNPCHandlerType.ActivityCopyScene, -1);
    }

    /// <summary>
    /// Same hand-off as the soul-star button: AwakenCopyScene step 3 queues step 4 on
    /// UIAwakenMatCS, then the AwakenMatCS handler is selected.
    /// </summary>
    public void OnClickAwakenMatCopyScene()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.AwakenCopyScene, 3))
        {
            UIAwakenMatCS.m_TutorialGroupOnTweenOver = TutorialGroup.AwakenCopyScene;
            UIAwakenMatCS.m_TutorialStepOnTweenOver = 4;
            TutorialRoot.TutorialOver();
            TutorialRoot.ShowMaskWhole(6330);
        }
        MapScene mapScene = GameManager.CurScene as MapScene;
        if (null == mapScene)
        {
            return;
        }
        mapScene.OnSelMapNPCHandler(GlobeVar.MapNPCHandlerType.AwakenMatCS, -1);
    }

    /// <summary>
    /// Ends the Adventure tutorial at step 2 before selecting the adventure handler.
    /// </summary>
    public void OnClickAdventureBoss()
    {
        if(TutorialRoot.IsGroupStep(TutorialGroup.Adventure,2))
        {
            TutorialRoot.TutorialOver();
        }
        MapScene mapScene = GameManager.CurScene as MapScene;
        if (null == mapScene)
        {
            return;
        }
        mapScene.OnSelMapNPCHandler(GlobeVar.MapNPCHandlerType.Adventure, -1);
    }

    /// <summary>
    /// TowerCopyScene step 2 queues step 3 on UITowerCopyScene, then the tower handler is selected.
    /// </summary>
    public void OnClickTowerCopyScene()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.TowerCopyScene, 2))
        {
            UITowerCopyScene.m_TutorialGroupOnTweenOver = TutorialGroup.TowerCopyScene;
            UITowerCopyScene.m_TutorialStepOnTweenOver = 3;
            TutorialRoot.TutorialOver();
            TutorialRoot.ShowMaskWhole(6969);
        }

        MapScene mapScene = GameManager.CurScene as MapScene;
        if (null == mapScene)
        {
            return;
        }
        mapScene.OnSelMapNPCHandler(GlobeVar.MapNPCHandlerType.TowerCopyScene, -1);
    }

    /// <summary>
    /// Called by name through Invoke in CheckShowAdventureBoss, so renaming it breaks that call.
    /// The status is set to END before the scene checks, so the shot is requested only once even if
    /// it then bails out. A zero vector from InitBossPos means no position, and no camera shot is
    /// started.
    /// </summary>
    public void ShowBoss()
    {
        if (LoginData.user == null)
        {
            return;
        }

        PlayerPreferenceData.AdventureBossShowStatus = (int)AdventureController.ADVENTURE_BOSS_STATUS.END;

        MapScene mapScene = GameManager.CurScene as MapScene;
        if (null == mapScene)
        {
            return;
        }

        Vector3 targetPos = InitBossPos();
        if (targetPos == new Vector3(0, 0, 0))
        {
            return;
        }
        mapScene.StartCameraShot3(targetPos, 1.5f);
    }
    
    /// <summary>
    /// BattleType 1, 2 and 3 pick the story, soul and awaken position columns of the boss row. A
    /// missing row or any other type returns the zero vector, which callers treat as no position,
    /// so a table position at exactly the origin is handled the same way.
    /// </summary>
    private Vector3 InitBossPos()
    {
        int type = AdventureController.BattleType;
        Tab_AdventureBoss bossData = TableManager.GetAdventureBossByID(AdventureController.BossId, 0);
        if (null == bossData)
        {
            return new Vector3(0,0,0);
        }
        switch (type)
        {
            case 1:
                return new Vector3((float)bossData.StoryPosX, (float)bossData.StoryPosY, (float)bossData.StoryPosZ);
            case 2:
                return new Vector3((float)bossData.SoulPosX, (float)bossData.SoulPosY, (float)bossData.SoulPosZ);
            case 3:
                return new Vector3((float)bossData.AwakenPosX, (float)bossData.AwakenPosY, (float)bossData.AwakenPosZ);
            default:
                return new Vector3(0, 0, 0);
        }
    }

    /// <summary>
    /// Spawns the boss preview model at the table position unless an object with
    /// AdventureController.ObjId is already in ObjManager.ObjPools. Storing the new ObjID there
    /// stops repeated OnEnable calls from spawning a second model.
    /// </summary>
    public void ShowPreview()
    {
        Vector3 targetPos = InitBossPos();
        MapScene mapScene = GameManager.CurScene as MapScene;
        if (null == mapScene)
        {
            return;
        }

        Tab_AdventureBoss bossData = TableManager.GetAdventureBossByID(AdventureController.BossId, 0);
        if (null == bossData)
        {
            return;
        }

        if (targetPos == new Vector3(0, 0, 0))
        {
            return;
        }

        Obj_Init_Data data = new Obj_Init_Data();
        data.m_nModelID = bossData.BossPrefab;
        data.m_CreatePos = targetPos;
        Obj tmpObj = null;
        if (ObjManager.ObjPools.TryGetValue(AdventureController.ObjId, out tmpObj))
        {
            return;
        }

        Obj_Char objNPC = ObjManager.CreateMapNPC(data);
        if (null != objNPC)
        {
            objNPC.Position = targetPos;
            // The object faces 180 degrees, and its avatar is tilted -70 degrees and lifted 1.5
            // units.
            objNPC.ObjTransform.rotation = Quaternion.Euler(new Vector3(0, 180, 0));
            mapScene.PlayEffect("tongyong_chuxian", objNPC.Position, 3);
            if (null != GameManager.SoundManager && bossData.BossSound > -1)
            {
                GameManager.SoundManager.PlayRealSound(bossData.BossSound);
            }
            objNPC.AvatarTrans.localRotation = Quaternion.Euler(new Vector3(-70f, 0f, 0f));
            objNPC.AvatarTrans.localPosition = new Vector3(0f, 1.5f, 0f);
            AdventureController.ObjId = objNPC.ObjID;

            // handler and handler2 are the same object. The cast only confirms it is the adventure
            // handler before its target NPC is pointed at the spawned model and its position.
            MapNpcHandler handler = mapScene.FindNpcHandler(GlobeVar.MapNPCHandlerType.Adventure, -1);
            MapNPC_Adventure handler2 = handler as MapNPC_Adventure;
            if (null == handler2 || null == handler2.TargetNpc)
                return;
            handler.TargetNpc.previewModel = data.m_nModelID;
            handler2.TargetNpc.CachedTrans.position = targetPos;
            handler.TargetNpc.NPC_Created = objNPC;
        }
    }

    /// <summary>
    /// Marks the boss show as finished and enters the map unless the current scene is already a map
    /// or battle scene. It then makes the boss entry button visible.
    /// </summary>
    public void OpenAdventure()
    {
        if (LoginData.user == null)
        {
            return;
        }
        
        PlayerPreferenceData.AdventureBossShowStatus = (int)AdventureController.ADVENTURE_BOSS_STATUS.END;
        
        if (GameManager.CurScene.GetSceneType() != SCENETYPE.MAP && GameManager.CurScene.GetSceneType() != SCENETYPE.BATTLE)
        {
            GameManager.EnterMap();
        }

        if (null != m_AdventureBoss && null != m_CopySceneBtnGrid)
        {
            m_AdventureBoss.SetActive(true);
            m_CopySceneBtnGrid.Reposition();
        }
    }

    /// <summary>
    /// With status START and no tutorial running, the entry button is hidden and ShowBoss runs 0.5
    /// s later. During a tutorial nothing happens and the status stays START for a later enable.
    /// With any other status, the preview model is spawned when a boss exists.
    /// </summary>
    public void CheckShowAdventureBoss()
    {
        if (LoginData.user == null)
        {
            return;
        }
        isShowBoss = PlayerPreferenceData.AdventureBossShowStatus;
        if (isShowBoss == (int)AdventureController.ADVENTURE_BOSS_STATUS.START)
        {
            if (!m_IsTutorial)
            {
                CloseAdventureEntry();
                Invoke("ShowBoss", 0.5f);
            }
        }
        else if (AdventureController.BossId > 0)
        {
            ShowPreview();
        }
    }

    /// <summary>
    /// Hides the boss entry button, repacks the grid and sets the adventure NPC's previewModel to
    /// -1. Nothing happens without a MapScene or a live Ins.
    /// </summary>
    private void CloseAdventureEntry()
    {
        MapScene mapScene = GameManager.CurScene as MapScene;
        if (null == mapScene)
        {
            return;
        }

        if (null == Ins)
        {
            return;
        }

        
        if (null != Ins.m_AdventureBoss && null != Ins.m_CopySceneBtnGrid)
        {
            Ins.m_AdventureBoss.SetActive(false);
            Ins.m_CopySceneBtnGrid.Reposition();
            MapNPC adventure = mapScene.GetNpc(GlobeVar.MapNPCHandlerType.Adventure, -1);
            if (null != adventure)
            {
                adventure.previewModel = -1;
            }
        }
    }

    /// <summary>
    /// Handles five group and step pairs, each anchored to a button or icon at its widget size. Any
    /// other queued pair is dropped, because both fields are reset after the checks either way.
    /// </summary>
    private void UpdateTutorialOnShow()
    {
        if (m_TutorialGroupOnShow == TutorialGroup.Invalid
            && m_TutorialStepOnShow == -1)
        {
            return;
        }
        if (m_TutorialGroupOnShow == TutorialGroup.AwakenCopyScene
            && m_TutorialStepOnShow == 3)
        {
            TutorialRoot.ShowTutorial(TutorialGroup.AwakenCopyScene, 3, m_AwakenCopySceneBtn, (int)m_AwakenCSBtnIcon.width, (int)m_AwakenCSBtnIcon.height);
        }
        else if (m_TutorialGroupOnShow == TutorialGroup.StarCopyScene
            && m_TutorialStepOnShow == 2)
        {
            TutorialRoot.ShowTutorial(TutorialGroup.StarCopyScene, 2, m_SoulStarCopySceneBtn, (int)m_SoulStarCSBtnIcon.width, (int)m_SoulStarCSBtnIcon.height);
        }
        else if (m_TutorialGroupOnShow == TutorialGroup.TowerCopyScene
            && m_TutorialStepOnShow == 2)
        {
            TutorialRoot.ShowTutorial(TutorialGroup.TowerCopyScene, 2, m_TowerBtnIcon.gameObject, (int)m_TowerBtnIcon.width, (int)m_TowerBtnIcon.height);
        }
        else if (m_TutorialGroupOnShow == TutorialGroup.AwakenCopyScene
              && m_TutorialStepOnShow == 7)
        {
            TutorialRoot.ShowTutorial(TutorialGroup.AwakenCopyScene, 7, m_CloseBtnIcon.gameObject, (int)m_CloseBtnIcon.width, (int)m_CloseBtnIcon.height);
        }
        else if (m_TutorialGroupOnShow == TutorialGroup.StarCopyScene
          && m_TutorialStepOnShow == 6)
        {
            TutorialRoot.ShowTutorial(TutorialGroup.StarCopyScene, 6, m_CloseBtnIcon.gameObject, (int)m_CloseBtnIcon.width, (int)m_CloseBtnIcon.height);
        }

        m_TutorialGroupOnShow = TutorialGroup.Invalid;
        m_TutorialStepOnShow = -1;
    }

    public void UpdateTutorialOnAdventureCamera()
    {
        // Adventure step 1 is shown with no anchor object and a zero size.
        TutorialRoot.ShowTutorial(TutorialGroup.Adventure, 1, null, 0, 0);
    }

    public void UpdateTutorialOnTutorialBottomClick()
    {
        if (m_TutorialAdventure)
        {
            m_TutorialAdventure = false;
            TutorialRoot.ShowTutorial(TutorialGroup.Adventure, 2, m_AdventureBtnIcon.gameObject, (int)m_AdventureBtnIcon.width, (int)m_AdventureBtnIcon.height);
        }
    }


    /// <summary>
    /// MapUIItem subscribes in its OnEnable so it can rebuild its titles when the story mode
    /// changes.
    /// </summary>
    public delegate void OnStoryLevelModeChanged();
    public OnStoryLevelModeChanged onStoryLevelModeChanged;
    public void UpdateModeRed()
    {
        m_CommonRedPoint.SetActive(GetModeRed(Games.GlobeDefine.STORY_LEVEL_MODE.NOMAL));
        m_DiffcultredPoint.SetActive(GetModeRed(Games.GlobeDefine.STORY_LEVEL_MODE.HARD));
    }

    /// <summary>
    /// Walks every active story level, looks up its chapter and checks all star awards of that
    /// chapter for the given mode. It returns true at the first award that can be collected. Levels
    /// whose table row is missing are skipped, and an empty list gives false.
    /// </summary>
    public bool GetModeRed(Games.GlobeDefine.STORY_LEVEL_MODE mode)
    {
        bool red = false;
        List<int> activeStoryLevels = GameManager.PlayerDataPool.activeStoryLevels;
        foreach (var levelId in activeStoryLevels)
        {
            Tab_StoryLevel storyLevelTable = TableManager.GetStoryLevelByID(levelId, 0);
            if (null == storyLevelTable)
            {
                continue;
            }
            List<int> awards = StoryLevelTools.GetAllAwardId(storyLevelTable.ChapterId, (int)mode);
            foreach(var awarId in awards)
            {
                if(UIStoryLevelStarAwardItem.GetAwardState(awarId) == UIStoryLevelStarAwardItem.E_BtnState.CanGet)
                {
                    return true;
                }
            }
        }
        return red;
    }

    /// <summary>
    /// True while Tower is unlocked and its entry has not yet been recorded as opened in the saved
    /// preferences.
    /// </summary>
    public static bool IsTowerCopySceneRedShow()
    {
        if (TutorialManager.IsFunctionUnlock((int)FunID.Tower, 0) && PlayerPreferenceData.ReadOpenTowerCopySceneRed() == false)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Same rule for the Awakening entry.
    /// </summary>
    public static bool IsAwakenCopySceneRedShow()
    {
        if (TutorialManager.IsFunctionUnlock((int)FunID.Awakening, 0) && PlayerPreferenceData.ReadOpenAwakenCopySceneRed() == false)
        {
            return true;
        }
        return false;
    }

    public void OnClickStoryLevelCardDrop()
    {
        UIManager.ShowUI(UIInfo.StoryLevelCardDrop);
    }

    /// <summary>
    /// All story icons are hidden first, so slots beyond the two functions in storyCs stay hidden.
    /// Slot i is then shown for storyCs[i] when the player has that function; for example, with
    /// four slots, slots 2 and 3 stay hidden. The grid is then repacked.
    /// </summary>
    private void UpdateCopySceneAugurIcon()
    {
        m_AwakenAugurIcon.gameObject.SetActive(GameManager.PlayerDataPool.PlayerAugurData.IsHaveFunctionId(AugurFunctionId.ExtraAwakenMaterial));
        m_AwakenAugurIcon.spriteName = AugurTool.GetAugurFunctionIcon(AugurFunctionId.ExtraAwakenMaterial);
        m_StarAugurIcon.SetActive(GameManager.PlayerDataPool.PlayerAugurData.IsHaveFunctionId(AugurFunctionId.ExtraQuartz));

        for (int i = 0; i < m_StoryAugurIcon.Length; i++ )
        {
            m_StoryAugurIcon[i].gameObject.SetActive(false);
        }

        AugurFunctionId[] storyCs = { AugurFunctionId.ExtraCoin, AugurFunctionId.ExtraCardExp };
        for (int i = 0; i < m_StoryAugurIcon.Length && i < storyCs.Length; i++)
        {
            m_StoryAugurIcon[i].gameObject.SetActive(GameManager.PlayerDataPool.PlayerAugurData.IsHaveFunctionId(storyCs[i]));
            m_StoryAugurIcon[i].spriteName = AugurTool.GetAugurFunctionIcon(storyCs[i]);
        }

        m_StoryAugurGrid.Reposition();
    }

    /// <summary>
    /// A tweenFactor of 1 means the position tween sits at its end, and only then is the story
    /// object hidden.
    /// </summary>
    public void OnStoryCSTweenOver()
    {
        if (m_tweenPosition.tweenFactor == 1)
        {
            m_StoryCSObject.SetActive(false);
        }
    }

    /// <summary>
    /// Shows the story object again when the tween sits at its end.
    /// </summary>
    public void OnStoryBackClick()
    {
        if (m_tweenPosition.tweenFactor == 1)
        {
            m_StoryCSObject.SetActive(true);
        }
    }

    /// <summary>
    /// The button shows only when the stamina help type allows it and its doTimes has reached the
    /// configured threshold. For example, with a threshold of 3, a doTimes of 2 hides it; a missing
    /// record also hides it.
    /// </summary>
    public void UpdateFriendsHelp()
    {
        bool show = GameManager.PlayerDataPool.FriendsHelp.IsShowBtnByHelpType(_FriendsHelp.HelpType.Stamina);
        _FriendsHelp helpTimes = GameManager.PlayerDataPool.FriendsHelp.GetFriendsHelpByType(_FriendsHelp.HelpType.Stamina);
        if (null == helpTimes || helpTimes.doTimes < GlobeVar._GameConfig.FriendsHelpTdBuyStaminaTimes)
        {
            show = false;
        }
        m_FriendsHelpBtn.SetActive(show);
    }

    public void OnFriendsHelpClick()
    {
        UIFriendsHelpScene.OpenWindow(FriendsHelpSceneType.Stamina);
    }

    public void OnAugurIconClick()
    {
        BuffWindowRoot.ShowAll();
    }

    public void OnRoguelikeClick()
    {
        MapScene mapScene = GameManager.CurScene as MapScene;
        if (null == mapScene)
        {
            return;
        }

        // When the team check returns true, the click stops here and no handler is selected.
        if (TeamHandler.TeamAllCheckOpenOKCancel())
        {
            return;
        }
        
        mapScene.OnSelMapNPCHandler(GlobeVar.MapNPCHandlerType.Roguelike, -1);
    }
}

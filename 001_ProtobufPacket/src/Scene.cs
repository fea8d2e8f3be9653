/*
 * Acts as the base MonoBehaviour for the active game scene, and subclasses override GetSceneType
 * and the virtual hooks. Init finds each scene-wide root by name, or creates it if missing:
 * characters, name boards, camera effects, cutscene manager, TV, fly text and bubble text. It also
 * applies the current sound settings. OnEnterScene and OnEnterSceneDone set color correction and
 * start two endless coroutines: one drains the NPC creation queue, the other delivers pending
 * move-to-NPC requests. NPC spawning reads scene tables. RefreshCommonNPC filters rows through
 * CanNpcCreate, may swap a row using a weighted random replacement, and then creates the NPC at
 * once or queues it. m_CommonNPCList is the shared registry that lookup, removal and movement all
 * scan. OnLeaveScene tears down the per-scene state.
 */
using Games.LogicObj;
using UnityEngine;
using System.Collections;
using Games.GlobeDefine;
using UnityEngine.Rendering;
using System.Collections.Generic;
using Games.Table;
using Games;
using ProtobufPacket;
using Subway;

public class Scene : MonoBehaviour
{
    /// <summary>
    /// Replacement state for one original scene NPC. TabId is the replacement table row.
    /// LastReplaceTime is the Time.time of the last random pick, with -1 meaning no pick yet.
    /// LastNpcId is the picked NPC id, which is reused until that row's NextReplaceTime has passed.
    /// </summary>
    protected class ReplaceRecord
    {
        public int TabId { get; set; }
        public float LastReplaceTime { get; set; }
        public int LastNpcId { get; set; }
    }

    /// <summary>
    /// LUT texture names indexed by the Display color correction level minus one. Level 1 selects
    /// index 0 and level 3 selects index 2; any other level selects no LUT.
    /// </summary>
    public static string[] ColorCorrectionArr = new string[] { "ContrastEnhanced3D16_8", "ContrastEnhanced3D16_6", "ContrastEnhanced3D16_7" };

    /// <summary>
    /// Built on the first InitNameBorad call, parented under the name board root that exists at
    /// that moment. Later InitNameBorad calls only empty it and do not rebuild it.
    /// </summary>
    protected GameObjectPool m_NameBoardPool = null;

    public GameObjectPool NameBoardPool
    {
        get { return m_NameBoardPool; }
    }

    public bool IsDiableHidePlayerNameBord()
    {
        return true;
    }

    //电影模式
    private CutsceneManager m_CutsceneManager = null;

    private GameObject m_CutsceneCamera = null;

    public CutsceneManager CutsceneManager
    {
        get { return m_CutsceneManager; }
    }

    public GameObject CutsceneCamera
    {
        get { return m_CutsceneCamera; }
    }

    //电视系统
    private Transform m_TVRoot = null;
    public Transform TVRoot
    {
        get { return m_TVRoot; }
    }

    /// <summary>
    /// Remembers the camera node that OnCutscenePlay disabled, so OnCutsceneOver re-enables that
    /// same node even if CameraPipeline.MainCamera has changed in between.
    /// </summary>
    private CameraNode orgCamera = null;
    /// <summary>
    /// Expected to be paired with OnCutsceneOver. It disables the main camera, completes any
    /// environment switch still in progress, clears floating and bubble text, and destroys the
    /// shadow projector.
    /// </summary>
    public void OnCutscenePlay()
    {
        orgCamera = CameraPipeline.MainCamera;
        if (null != orgCamera)
        {
            orgCamera.enabled = false;
        }

        if (null != GameManager.EnvManager && GameManager.EnvManager.IsSwitching())
        {
            GameManager.EnvManager.FinishSwitching();
        }
        if(null != FlyTextMgr)
            FlyTextMgr.ClearAllFlyTex();

        if (null != BubbleTextMgr)
            BubbleTextMgr.ClearAllFlyTex();

        // OnCutsceneOver rebuilds the projector through InitRealTimeShadow.
        ClearRealTimeShadow();
    }

    /// <summary>
    /// Undoes OnCutscenePlay. It re-enables the saved camera, drops both name-board camera
    /// overrides (which also nulls m_CutsceneCamera), shows both name board roots unconditionally,
    /// and reloads the shadow projector at the current quality setting.
    /// </summary>
    public void OnCutsceneOver()
    {
        if (null != orgCamera)
        {
            orgCamera.enabled = true;
        }

        ResetNameBoardCamera();

        ResetNameBoardCamera_UI();

        if (null != NameBoardRoot)
        {
            NameBoardRoot.gameObject.SetActive(true);
        }
        if (BattleNameBoardRoot != null)
        {
            BattleNameBoardRoot.gameObject.SetActive(true);
        }

        InitRealTimeShadow();
    }

    //角色根结点
    private Transform m_charRoot = null;

    public Transform CharRoot
    {
        get { return m_charRoot; }
    }


    //头顶信息根节点
    private Transform m_NameBoardRoot = null;
    public Transform NameBoardRoot
    {
        set { m_NameBoardRoot = value; }
        get { return m_NameBoardRoot; }
    }

    protected Transform m_BattleNameBoardRoot = null;

    public Transform BattleNameBoardRoot
    {
        get { return m_BattleNameBoardRoot; }
    }


    //UI根节点
    private GameObject m_UIRoot = null;
    public GameObject UIRoot
    {
        set { m_UIRoot = value; }
        get { return m_UIRoot; }
    }

    public FlyTextMgr FlyTextMgr
    {
        get;
        set;
    }

    public FlyTextMgr BubbleTextMgr
    {
        get;
        set;
    }

    private Transform m_uiCameraTrans = null;
    /// <summary>
    /// Looks up the object named "Camera-UI" on first access and caches its transform. If the
    /// object is missing, this returns null and searches again on the next access.
    /// </summary>
    public Transform UICameraTrans
    {
        get
        {
            if (null == m_uiCameraTrans)
            {
                GameObject go = GameObject.Find("Camera-UI");
                if (go != null)
                {
                    m_uiCameraTrans = go.transform;
                }
            }
            return m_uiCameraTrans;
        }
    }

    private Camera m_uiCamera = null;
    /// <summary>
    /// Built on UICameraTrans, so it stays null while the "Camera-UI" object cannot be found.
    /// </summary>
    public Camera UICamera_Camera
    {
        get
        {
            if (null == m_uiCamera)
            {
                Transform trans = UICameraTrans;
                if (trans != null)
                {
                    m_uiCamera = trans.GetComponent<Camera>();
                }
            }
            return m_uiCamera;
        }
    }

    private RenderTexture shadowRt;

    // projector
    public GameObject MShadowProjectorRoot = null;
    /// <summary>
    /// Wraps the public field MShadowProjectorRoot. InitRealTimeShadow assigns it, and
    /// ClearRealTimeShadow destroys it and sets it to null.
    /// </summary>
    public GameObject ShadowProjectorRoot
    {
        set { MShadowProjectorRoot = value; }
        get { return MShadowProjectorRoot; }
    }

    private Transform shadowProjectorRootTrans = null;
    /// <summary>
    /// Returns null whenever there is no projector root. Otherwise it caches and returns the root's
    /// transform.
    /// </summary>
    public Transform ShadowProjectorRootTrans
    {
        get
        {
            if (ShadowProjectorRoot == null)
                return null;

            if (shadowProjectorRootTrans == null)
            {
                shadowProjectorRootTrans = ShadowProjectorRoot.transform;
            }
            return shadowProjectorRootTrans;
        }
    }

    //scene内环境
    private EnvEffectLogic m_EnvEffectCamera = null;
    public EnvEffectLogic EnvEffectCamera
    {
        get { return m_EnvEffectCamera; }
        set { m_EnvEffectCamera = value; }
    }

    /// <summary>
    /// Water components whose reflection and refraction textures OnPipelinePostRender discards
    /// after each main render. The list is emptied on leaving the scene.
    /// </summary>
    public List<Water.Water> m_WaterList = new List<Water.Water>();

    public FakeDof DofEffect
    {
        get;
        set;
    }

    /// <summary>
    /// Removes every object from ObjManager, passing clearMainPlayer through, then notifies the
    /// story manager and destroys the name board root. InitNameBorad must have run first, because
    /// NameBoardPool is used without a null check.
    /// </summary>
    public void ClearActiveSceneData(bool clearMainPlayer)
    {
        // 清理有实时获取的obj列表
        ObjManager.RemoveAllObject(clearMainPlayer);

        if (null != GameManager.storyManager)
        {
            GameManager.storyManager.OnChangeScene();
        }

        if (null != NameBoardRoot)
            GameObject.DestroyImmediate(NameBoardRoot.gameObject);

        NameBoardPool.ClearAllPool();

    }

    /// <summary>
    /// Only empties the water list and the node dictionary; the GameObjects they reference are not
    /// destroyed here.
    /// </summary>
    private void ClearAllSceneNode()
    {
        if (null != m_WaterList)
            m_WaterList.Clear();

        if (null != m_SceneNodes)
            m_SceneNodes.Clear();
    }


    /// <summary>
    /// The base returns INVALID, so every Is* predicate below is false unless a subclass overrides
    /// this.
    /// </summary>
    public virtual GameDefine.SCENETYPE GetSceneType()
    {
        return GameDefine.SCENETYPE.INVALID;
    }

    public bool IsLobby()
    {
        return (GetSceneType() == GameDefine.SCENETYPE.LOBBY);
    }

    public bool IsBattle()
    {
        return (GetSceneType() == GameDefine.SCENETYPE.BATTLE);
    }

    public bool IsJiSi()
    {
        return (GetSceneType() == GameDefine.SCENETYPE.JISI);
    }

    public bool IsGuild()
    {
        return (GetSceneType() == GameDefine.SCENETYPE.GUILD);
    }

    public bool IsMap()
    {
        return (GetSceneType() == GameDefine.SCENETYPE.MAP);
    }

    public bool IsFunctionScene()
    {
        return (GetSceneType() == GameDefine.SCENETYPE.FUNCTION);
    }

    public bool IsRealTimeScene()
    {
        return (GetSceneType() == GameDefine.SCENETYPE.REALTIME);
    }

    public bool IsStoryCsScene()
    {
        return (GetSceneType() == GameDefine.SCENETYPE.STORY_CS);
    }

    /// <summary>
    /// Requires both a LOBBY scene type and a SceneClass row for GameManager.RunningScene whose
    /// Type is 4. A missing row yields false.
    /// </summary>
    public bool IsStoryScene()
    {
        if (GetSceneType() != GameDefine.SCENETYPE.LOBBY )
        {
            return false;
        }

        var sceneClass = TableManager.GetSceneClassByID(GameManager.RunningScene, 0);
        if (sceneClass == null)
            return false;

        if (sceneClass.Type == 4)
            return true;

        return false;
    }

    /// <summary>
    /// Covers both the ASYNCPVP and ASYNCPVPROBOT types.
    /// </summary>
    public bool IsAsyncPVPScene( )
    {
        return (GetSceneType() == GameDefine.SCENETYPE.ASYNCPVP)
            || (GetSceneType() == GameDefine.SCENETYPE.ASYNCPVPROBOT);

    }

    public bool IsHouseScene()
    {
        return (GetSceneType() == GameDefine.SCENETYPE.HOUSE);
    }

    public bool IsGuildRoomScene()
    {
        return (GetSceneType() == GameDefine.SCENETYPE.GUILDROOM);
    }

    public bool IsDefenderScene()
    {
        return GetSceneType() == GameDefine.SCENETYPE.DEFENDER;
    }

    public bool IsArenaScene()
    {
        return GetSceneType() == GameDefine.SCENETYPE.ARENA;
    }

    public bool IsBombScene()
    {
        return GetSceneType() == GameDefine.SCENETYPE.BOMB;
    }

    public bool IsARScene()
    {
        return GetSceneType() == GameDefine.SCENETYPE.AR;
    }

    /// <summary>
    /// The culling mask of the main camera, captured in Init; it keeps its previous value,
    /// initially 0, when no camera is found.
    /// </summary>
    public int CameraMask { get; private set; }

    /// <summary>
    /// If "UI Root" is missing, Init logs a warning and returns before any other root is set up;
    /// the fly text roots need UIRoot as their parent. Every helper object is first looked up by
    /// name and only created or loaded when absent, so running Init again reuses objects that
    /// survived.
    /// </summary>
    public virtual void Init()
    {
        m_UIRoot = GameObject.Find("UI Root");

        if (null == m_UIRoot)
        {
            LogModule.WarningLog("can not find uiroot in curscene");
            return;
        }

        // A CharRoot created here is parented to this scene; one found by name keeps its existing
        // parent.
        GameObject charRoot = GameObject.Find("CharRoot");
        if (null == charRoot)
        {
            charRoot = new GameObject("CharRoot");
            charRoot.transform.parent = transform;
        }

        m_charRoot = charRoot.transform;

        InitNameBorad();//必须在加载场景对象的最开始就执行

        GameObject envCam = GameObject.Find("CameraEffect");
        if (envCam == null)
        {
            // Renamed after loading so that later lookups by the exact name "CameraEffect" find
            // it.
            envCam = AssetManager.LoadObj("Logic/CameraEffect", transform, null);
        }
        if (null != envCam)
        {
            envCam.name = "CameraEffect";
            m_EnvEffectCamera = envCam.GetComponent<EnvEffectLogic>();
            DofEffect = envCam.GetComponentInChildren<FakeDof>(true);
        }
        if (null != m_EnvEffectCamera)
        {
            m_EnvEffectCamera.Reset(false);
        }
        // Depth of field starts inactive. The true argument lets the search include inactive
        // children.
        if (DofEffect != null)
        {
            DofEffect.gameObject.SetActive(false);
        }

        GameObject cutsceneMgr = GameObject.Find("CutsceneManager");
        if (cutsceneMgr == null)
        {
            cutsceneMgr = new GameObject("CutsceneManager");
            cutsceneMgr.transform.SetParent(transform);
        }
        m_CutsceneManager = cutsceneMgr.TryAddComponent<CutsceneManager>();

        // Unlike CharRoot and CutsceneManager, a TV root created here is left at the hierarchy top
        // level.
        GameObject tv = GameObject.Find("TV");
        if (tv == null)
        {
            tv = new GameObject("TV");
        }
        m_TVRoot = tv.transform;

        GameObject flyTextRoot = GameObject.Find("FlyTextRoot");
        if (flyTextRoot == null)
        {
            // Fly text and bubble text both load the same "Logic/FlyTextRoot" prefab under
            // different names, and each instance gets its own FlyTextMgr.
            flyTextRoot = AssetManager.LoadObj("Logic/FlyTextRoot", UIRoot.transform, "FlyTextRoot");
        }

        if (flyTextRoot != null)
            FlyTextMgr = flyTextRoot.TryAddComponent<FlyTextMgr>();


        GameObject bubleTextRoot = GameObject.Find("BubbleTextRoot");
        if (bubleTextRoot == null)
        {
            bubleTextRoot = AssetManager.LoadObj("Logic/FlyTextRoot", UIRoot.transform, "BubbleTextRoot");
        }

        if (bubleTextRoot != null)
            BubbleTextMgr = bubleTextRoot.TryAddComponent<FlyTextMgr>();


        // 1:获得scene中所有的声音元素和音乐元素
        SetSceneSoundBG(GameManager.SoundManager.EnableBGM);
        // Applies the sound manager's current enable flags. The first call to each setter also
        // collects the scene's audio sources.
        SetSceneSoundEffect(GameManager.SoundManager.EnableSFX);

        SkillBulletMgr.CreateRoot();

        // With no camera, m_CullObjOccludeTarget and CameraMask keep their previous values.
        Camera mainCamera = CameraPipeline.MainOrFirstCamera;
        if (mainCamera != null)
        {
            m_CullObjOccludeTarget = mainCamera.GetComponent<CullObjOccludeTarget>();
            this.CameraMask = mainCamera.cullingMask;
            mainCamera.gameObject.TryAddComponent<CullShort>();
        }
        gameObject.TryAddComponent<NameBordMgr>();
    }

    /// <summary>
    /// Finds "NameBoardRoot" by name or loads it. On the first call the root must exist, because
    /// the pool constructor reads m_NameBoardRoot.transform.
    /// </summary>
    public virtual void InitNameBorad()
    {
        GameObject nameBoardRootObj = GameObject.Find("NameBoardRoot");
        if (nameBoardRootObj == null)
        {
            nameBoardRootObj = AssetManager.LoadObj("Logic/NameBoardRoot", "NameBoardRoot");
        }

        if (null != nameBoardRootObj)
        {
            m_NameBoardRoot = nameBoardRootObj.transform;
        }
        // An existing pool is emptied and reused, and it keeps the parent transform it was
        // constructed with.
        if ( m_NameBoardPool != null )
        {
            m_NameBoardPool.ClearAllPool();
        }
        
        if ( m_NameBoardPool == null )
        {
            m_NameBoardPool = new GameObjectPool("HeadInfo", m_NameBoardRoot.transform , 128 );
        }

    }
    public CullObjOccludeTarget m_CullObjOccludeTarget;

    const float FakeCameraMoveDuration = 0.5f;



    /// <summary>
    /// Time.time of the last OnLeaveScene call; 0 until the first leave.
    /// </summary>
    private float m_LeaveSceneTime = 0f;
    public float LeaveSceneTime
    {
        get { return m_LeaveSceneTime; }
    }
    /// <summary>
    /// The post-render callback is assigned rather than added, so it replaces any handler
    /// registered earlier. Color correction and the entry timestamp are refreshed on every entry.
    /// </summary>
    public virtual void OnEnterScene(bool bSameSceneResource)
    {
        if (null != m_EnvEffectCamera)
        {
            m_EnvEffectCamera.Reset(false);
        }

        CameraPipeline.onPostRender = OnPipelinePostRender;
        //切换场景停止所有的音效，用0.0f的逐渐减弱的方式将某个音乐停止会有问题
        GameManager.SoundManager.StopAllSoundEffect();
        InitColorCorrection();
        ItemGain.MoveNpcJumpOnEnterScene();
        SetStartReportTime();
    }

    /// <summary>
    /// Does nothing when the level has no LUT, there is no main pipeline, or the texture fails to
    /// load. Otherwise it reuses the pipeline's ColorCorrection effect, or adds one, and converts
    /// the texture into it.
    /// </summary>
    public void InitColorCorrection()
    {
        string lut = GetCurrEnvColorCorrectionLUT();
        if (!string.IsNullOrEmpty(lut))
        {
            CameraPipeline cmrPipeline = CameraPipeline.Main;
            if (cmrPipeline != null)
            {
                Texture2D tex = AssetManager.LoadTexture("LUT/" + lut) as Texture2D;
                if (tex != null)
                {
                    ColorCorrection curve = cmrPipeline.GetImageEffect<ColorCorrection>();
                    if (curve == null)
                    {
                        curve = new ColorCorrection();
                        cmrPipeline.AddImageEffect(curve);
                    }
                    curve.Convert(tex, tex.name);
                }
            }
        }
    }

    /// <summary>
    /// Example: a level of 2 becomes index 1, which gives "ContrastEnhanced3D16_6". A level of 0
    /// becomes -1 and a level of 4 becomes 3, which is not below the length of 3; both return null.
    /// </summary>
    public string GetCurrEnvColorCorrectionLUT()
    {
        int colorCorrectLvl = Display.GetColorCorrection();
        colorCorrectLvl = colorCorrectLvl - 1;
        if (colorCorrectLvl >= ColorCorrectionArr.Length || colorCorrectLvl < 0)
        {
            return null;
        }
        string lutExt = ColorCorrectionArr[colorCorrectLvl];

        return lutExt;
    }

    /// <summary>
    /// Consulted only when the game config disables async creation. A true result then makes
    /// CreateCommonNpcAsync create the NPC immediately instead of queueing it.
    /// </summary>
    public virtual bool IsCreateNpcAsync()
    {
        return true;
    }
    

    /// <summary>
    /// Starts the NPC queue drainer and the move-to-NPC dispatcher. Rows queued before this point
    /// wait until it runs. Both loops never end on their own; they stop only when the GameObject is
    /// deactivated or this component is destroyed.
    /// </summary>
    public virtual void OnEnterSceneDone()
    {
        PlaySceneMusic();

        StartCoroutine(_CreateNpcAsync());
        StartCoroutine(_MoveToNpc());
    }

    /// <summary>
    /// Loading hook for subclasses; the base coroutine finishes immediately.
    /// </summary>
    public virtual IEnumerator CustomLoading()
    {
        yield break;
    }

    /// <summary>
    /// Any unfinished cutscene is ended before the shadow projector is cleared. The camera and
    /// input managers are notified, and switch effects are stopped. Scene lists are cleared, game
    /// UI is closed, the leave time is stamped, and the text roots are destroyed.
    /// </summary>
    public virtual void OnLeaveScene()
    {
        CubeApmAgent.MarkLevelFin();

        if (null != GameManager.EnvManager)
        {
            GameManager.EnvManager.OnLeaveScene();
        }

        // 取消某Npc的重播语音
        Obj_NPC.CancelFocusPlayerSound();

        // 终止播放Cutscene
        if (CutsceneManager != null && !CutsceneManager.IsFinish)
        {
            CutsceneManager.OnCutsceneOver(false);
        }

        // 移除实时阴影节点
        ClearRealTimeShadow();

        if (null != GameManager.CameraManager)
        {
            GameManager.CameraManager.OnLeaveScene();
        }

        if (null != GameManager.InputManager)
        {
            GameManager.InputManager.OnLeaveScene();
        }

        // 关掉天影移环，防止切换场景时，飞的太远，导致落脚点没有角色
        if (SwitchEffectMgr.Ins != null && SwitchEffectMgr.Ins.CurEffect != null)
        {
            SwitchEffectMgr.Ins.CurEffect.Stop();
        }

        // 清理僵尸复活特效
        if (SwitchEffectMgr.Ins != null && SwitchEffectMgr.Ins.CurSimpleEffect != null && SwitchEffectMgr.Ins.CurSimpleEffect.activeSelf)
        {
            SwitchEffectMgr.Ins.CurSimpleEffect.SetActive(false);
        }

        MsdkReportTime();

        // Emptying m_WaterList stops OnPipelinePostRender from touching the water of the scene
        // being left.
        ClearAllSceneNode();
        OnCloseGameUI();
        m_LeaveSceneTime = Time.time;

        // Because destruction is immediate, a following Init no longer finds these roots by name
        // and loads new ones.
        if (null != FlyTextMgr)
        {
            GameObject.DestroyImmediate(FlyTextMgr.gameObject);
        }
        if (null != BubbleTextMgr)
        {
            GameObject.DestroyImmediate(BubbleTextMgr.gameObject);
        }
        UIManager.CloseUI(UIInfo.Teleport);
        
        ConvenientNoticeController.Close();
		UIManager.CloseUI(UIInfo.StoryTalk);
    }

    /// <summary>
    /// The special UI process runs only when a special UI type is pending and the scene is not a
    /// battle.
    /// </summary>
    public virtual void OnLoadGameUI()
    {
        ConvenientNoticeController.Show();
        UIManager.ShowUI(UIInfo.CenterNoticeEx, null, null, UIStack.StackType.None);
        UIManager.ShowUI(UIInfo.RollNotice, null, null, UIStack.StackType.None);
        if (SpecialUIManager.s_openUIType != SpecialUIManager.ENUM_UITYPE.ENUM_UITYPE_NONE && IsBattle() == false)
        {
            SpecialUIManager.LoadSpecialUIProcess();
        }
    }

    public virtual void OnCloseGameUI()
    {
        UIManager.CloseUI(UIInfo.GatherUI);
    }

    /// <summary>
    ///  目前由doorway自行决定是否隐藏某些UI
    /// </summary>
    public void LoadGameUIBase()
    {
        UIManager.ShowUI(UIInfo.CenterNoticeEx, null, null, UIStack.StackType.None);
        UIManager.ShowUI(UIInfo.RollNotice, null, null, UIStack.StackType.None);
    }

    int runningScene = -1;
    float enterTime = 0.0f;
    /// <summary>
    /// runningScene is recorded only for scene ids 9, 12, 92 and 115; for any other id it keeps its
    /// previous value, initially -1. enterTime is refreshed on every call.
    /// </summary>
    void SetStartReportTime()
    {
        switch (GameManager.RunningScene)
        {
            case 9:
            case 12:
            case 92:
            case 115:
                runningScene = GameManager.RunningScene;
                break;
            default:
                break;

        }
        enterTime = Time.time;
    }

    void MsdkReportTime()
    {
    }

    /// <summary>
    /// m_SceneSFX and m_SceneBGM hold the AudioSources under the "SceneSoundEffect" and
    /// "SceneSoundBG" objects. The Env arrays each have two slots, and null slots and null entries
    /// are skipped.
    /// </summary>
    public AudioSource[] m_SceneSFX = null;
    public AudioSource[] m_SceneBGM = null;
    public AudioSource[][] m_SceneEnvSFX = new AudioSource[2][];
    public AudioSource[][] m_SceneEnvBGM = new AudioSource[2][];
    /// <summary>
    /// These flags make each scene search happen only once. If the group object is missing on that
    /// first search, it is never searched for again.
    /// </summary>
    bool bFirstSceneSoundEffect = true;
    bool bFirstSceneSoundBG = true;
    public Dictionary<string, GameObject> m_SceneNodes = new Dictionary<string, GameObject>();

    /// <summary>
    /// Enables or disables every cached source and sets its volume to m_sfxVolume. If the group
    /// object is missing on the first call, the method returns before touching m_SceneEnvSFX; later
    /// calls skip the search and update only the Env arrays.
    /// </summary>
    public void SetSceneSoundEffect(bool bIsActive)
    {
        if (m_SceneSFX == null && bFirstSceneSoundEffect == true)
        {
            bFirstSceneSoundEffect = false;
            GameObject objSFXList = GameObject.Find("SceneSoundEffect");
            if (objSFXList == null)
            {
                return;
            }

            m_SceneSFX = objSFXList.GetComponentsInChildren<AudioSource>();
        }

        if (m_SceneSFX != null)
        {
            for (int i = 0; i < m_SceneSFX.Length; ++i)
            {
                if (m_SceneSFX[i] != null)
                {
                    m_SceneSFX[i].enabled = bIsActive;
                    m_SceneSFX[i].volume = GameManager.SoundManager.m_sfxVolume;
                }
            }
        }

        for (int i = 0; i < m_SceneEnvSFX.Length; ++i)
        {
            if (m_SceneEnvSFX[i] != null)
            {
                for (int j = 0; j < m_SceneEnvSFX[i].Length; ++j)
                {
                    if (null != m_SceneEnvSFX[i][j])
                    {
                        m_SceneEnvSFX[i][j].enabled = bIsActive;
                        m_SceneEnvSFX[i][j].volume = GameManager.SoundManager.m_sfxVolume;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Mirrors SetSceneSoundEffect for background music, using the "SceneSoundBG" object, the BGM
    /// arrays and m_bgmVolume, with the same first-call early return.
    /// </summary>
    public void SetSceneSoundBG(bool bIsActive)
    {
        if (m_SceneBGM == null && bFirstSceneSoundBG == true)
        {
            bFirstSceneSoundBG = false;
            GameObject objSFXList = GameObject.Find("SceneSoundBG");
            if (objSFXList == null)
            {
                return;
            }

            m_SceneBGM = objSFXList.GetComponentsInChildren<AudioSource>();
        }

        if (m_SceneBGM != null)
        {
            for (int i = 0; i < m_SceneBGM.Length; ++i)
            {
                if (m_SceneBGM[i] != null)
                {
                    m_SceneBGM[i].enabled = bIsActive;
                    m_SceneBGM[i].volume = GameManager.SoundManager.m_bgmVolume;
                }
            }
        }

        for (int i = 0; i < m_SceneEnvBGM.Length; ++i)
        {
            if (m_SceneEnvBGM[i] != null)
            {
                for (int j = 0; j < m_SceneEnvBGM[i].Length; ++j)
                {
                    if (null != m_SceneEnvBGM[i][j])
                    {
                        m_SceneEnvBGM[i][j].enabled = bIsActive;
                        m_SceneEnvBGM[i][j].volume = GameManager.SoundManager.m_bgmVolume;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Priority order: the battle preparation BGM applies unless bOnlyChkTabData is set, there is
    /// no battle, the battle result is a wipe-out, or no prepare UI is needed. Next comes the
    /// environment table SoundID if it is not -1, then the scene class BGMusic. Otherwise the
    /// result is -1. Example: with SoundID -1 and BGMusic 5, the result is 5.
    /// </summary>
    protected virtual int GetSceneMusicID(bool bOnlyChkTabData)
    {
        // 战斗的开始准备阶段播放的地图背景音乐，不受战斗场景的音乐ID配置影响
        if (!bOnlyChkTabData && BattleController.CurBattleController != null && BattleController.CurBattleController.BattleRetType != (int)BattleResultType.Result_wipeOut && BattleController.CurBattleController.IsNeedShowPrepareUI())
        {
            return GlobeVar.BATTLE_PREPARE_BGMID;
        }

        int ret = -1;
        if (GameManager.EnvManager != null && null != GameManager.EnvManager.CurEvnTable && GameManager.EnvManager.CurEvnTable.SoundID != -1)
        {
            ret = GameManager.EnvManager.CurEvnTable.SoundID;
        }
        else
        {
            Tab_SceneClass tab_sc = TableManager.GetSceneClassByID(GameManager.RunningScene, 0);
            if (tab_sc == null) return ret;       //没有配表

            if (tab_sc.BGMusic < 0) return ret;       //没有背景音乐

            ret = tab_sc.BGMusic;

        }
        return ret;

    }
    /// <summary>
    /// Skipped during a JiSi story event. It is also a no-op when the Sounds table has no row for
    /// the resolved id, which covers -1. Otherwise it plays with that row's fade-out and fade-in
    /// times.
    /// </summary>
    public void PlaySceneMusic(bool bOnlyChkTabData = false)
    {

        if (GameManager.SoundManager == null || GameManager.CurScene == null)
        {
            return;
        }

        if (GameManager.CurScene.IsJiSi())
        {
            JiSiScene jisi = GameManager.CurScene as JiSiScene;
            if (jisi != null && jisi.m_IsStoryEvent)
            {
                return;
            }
        }

        int bgSoundID = GetSceneMusicID(bOnlyChkTabData);

        Tab_Sounds musicData = TableManager.GetSoundsByID(bgSoundID, 0);
        if (musicData == null)
            return;

        GameManager.SoundManager.PlayBGMusic(bgSoundID, musicData.FadeOutTime, musicData.FadeInTime);
    }

    /// <summary>
    /// Limits terrain raycasts to the layers in this mask.
    /// </summary>
    private static LayerMask m_moveLayerMask = 512;

    /// <summary>
    /// Casts downward from y=100 for up to 500 units, so only surfaces between y=-400 and y=100 can
    /// be hit. On a hit, only y is changed, and then it may be adjusted again to the navmesh
    /// height; bHit reflects the raycast alone. Example: (3,0,4) hitting at y=2.5 gives (3,2.5,4).
    /// On a miss, the input is returned unchanged.
    /// </summary>
    public static Vector3 GetTerrainPosition(Vector3 orgPosition,out bool bHit,bool fixByNav=true)
    {
        Vector3 oripoint = orgPosition;

        Vector3 testPos = orgPosition;
        testPos.y = 100;
        RaycastHit hit;
        if (Physics.Raycast(new Ray(testPos, -Vector3.up), out hit, 500, m_moveLayerMask))
        {
            orgPosition.y = hit.point.y;
            bHit = true;
            if (fixByNav)
            {
                bool bfix;
                orgPosition = GetNavPosition(orgPosition, out bfix);
            }
            return orgPosition;
        }

        bHit = false;
        return oripoint;
	}

	/// <summary>
	/// Samples the nearest navmesh point within 10 units but copies only its height. x and z stay
	/// at the input position even if the sampled point lies to the side.
	/// </summary>
	public static Vector3 GetNavPosition(Vector3 orgPosition, out bool bHit)
	{
		UnityEngine.AI.NavMeshHit navhit;

		Vector3 oripoint = orgPosition;
		if (UnityEngine.AI.NavMesh.SamplePosition(orgPosition, out navhit, 10.0f, UnityEngine.AI.NavMesh.AllAreas))
		{
			orgPosition.y = navhit.position.y;
			bHit = true;
			return orgPosition;
		}

		bHit = false;
		return oripoint;
	}

	/// <summary>
	/// Returns the input y when the downward ray misses.
	/// </summary>
	public static float GetTerrainPositionHeight(Vector3 orgPosition)
    {
        bool bHit = false;
        return GetTerrainPosition(orgPosition, out bHit).y;
    }


	// change nameboard current camera 
	public void ChangeNameBoardCamera(GameObject cutsceneCamera)
	{
		// Only stores the camera; CutsceneCamera exposes it until one of the Reset methods clears
		// it.
		m_CutsceneCamera = cutsceneCamera;
	}

	public void ResetNameBoardCamera()
	{
		m_CutsceneCamera = null;
	}

	public void ChangeNameBoardCamera_UI(Camera c)
	{
		// NameBoard.CurrentCamera is static, so this affects every name board.
		// ResetNameBoardCamera_UI sets it back to null.
		NameBoard.CurrentCamera = c;
	}

	public void ResetNameBoardCamera_UI()
	{
		NameBoard.CurrentCamera = null;
		m_CutsceneCamera = null;
	}

	//播放特效 
	public GameObject PlayEffect(int effectId, Vector3 pos, bool asyncLoad = true, int layer=-1)
	{
		// Requires SkillBulletMgr.Ins and an Effect table row. The effect spawns at pos plus the
		// row's offset; for example, pos (10,0,5) with offset (0,1,0) gives (10,1,5). Rotation and
		// scale are then applied, and the row's sound plays unless SoundID is -1.
		if (SkillBulletMgr.Ins == null)
		{
			return null;
		}

		Tab_Effect effectdata = TableManager.GetEffectByID(effectId, 0);
		if (effectdata == null)
		{
			return null;
		}
		GameObject go = SkillBulletMgr.Ins.PlayAt(effectdata.EffectName, pos + new Vector3(effectdata.X, effectdata.Y, effectdata.Z),
			effectdata.Duration, asyncLoad,layer);

		if (go == null || go.transform == null)
		{
			return null;
		}
		// Both the rotation and the scale are multiplied onto the spawned object's existing values
		// rather than replacing them.
		go.transform.rotation *= Quaternion.Euler(effectdata.RotationX, effectdata.RotationY, effectdata.RotationZ);
		go.transform.localScale *= effectdata.Scale;

		if (effectdata.SoundID != -1)
			GameManager.SoundManager.PlaySoundEffect(effectdata.SoundID, 1f);
		return go;
	}

	/// <summary>
	/// Hands the object back to SkillBulletMgr when one exists; otherwise destroys it immediately.
	/// </summary>
	public void StopEffect(GameObject go)
	{
		if (go == null)
		{
			return ;
		}

		if (SkillBulletMgr.Ins != null)
		{
			SkillBulletMgr.Ins.DestroyBullet(go);
		}
		else
		{
			GameObject.DestroyImmediate(go);
		}
	}


	/// <summary>
	/// Unlike the id overload, this applies no table offset, rotation, scale or sound.
	/// </summary>
	public GameObject PlayEffect(string effName, Vector3 pos, float duration = -1, bool asyncLoad = true)
	{
		if (SkillBulletMgr.Ins == null || string.IsNullOrEmpty(effName))
		{
			return null;
		}

		return SkillBulletMgr.Ins.PlayAt(effName, pos, duration, asyncLoad);
	}

	/// <summary>
	/// The string overload has already parented the effect to a camera, so the table offset and
	/// rotation are applied in that camera's local space; for example, an offset (0,0,2) places the
	/// effect 2 units along the camera's local z axis.
	/// </summary>
	public GameObject PlayScreenEffect(int effectId, bool asyncLoad = true)
	{
		Tab_Effect effectdata = TableManager.GetEffectByID(effectId, 0);
		if (effectdata == null)
		{
			return null;
		}
		GameObject go = this.PlayScreenEffect(effectdata.EffectName, effectdata.Duration, asyncLoad);

		if (go == null || go.transform == null)
		{
			return null;
		}
		go.transform.localPosition += new Vector3(effectdata.X, effectdata.Y, effectdata.Z);
		go.transform.localRotation *= Quaternion.Euler(effectdata.RotationX, effectdata.RotationY, effectdata.RotationZ);

		return go;
	}

	/// <summary>
	/// Spawns at the origin, then parents the effect to the AR effect camera while ARLogic is
	/// active, or otherwise to the main camera.
	/// </summary>
	public GameObject PlayScreenEffect(string effName, float duration = -1, bool asyncLoad = true)
	{
		if (SkillBulletMgr.Ins == null || string.IsNullOrEmpty(effName))
		{
			return null;
		}

		GameObject go = SkillBulletMgr.Ins.PlayAt(effName, Vector3.zero, duration, asyncLoad);
        if (ARLogic.Instance != null)
        {
            AssetManager.SetObjParent(go, ARLogic.Instance.m_AREffectCamera.transform);
        }
        else
        {
            Camera camera = CameraPipeline.MainOrFirstCamera;
            if(camera != null)
                AssetManager.SetObjParent(go, camera.transform);
        }
		return go;
	}


    /// <summary>
    /// Reconnection hook; the base does nothing.
    /// </summary>
    public virtual void OnReconnect()
    {
    }

    /// <summary>
    /// Projects a UI world point to screen space through the UI camera, then back into the world
    /// through the main camera at depth nearClipPlane times z; for example, a near plane of 0.3 and
    /// z of 10 give a depth of 3. The UI camera must exist. Without a main camera, the input is
    /// returned unchanged.
    /// </summary>
    public Vector3 CalcWorldPosFromUI(Vector3 uiWorldPos, float z)
    {
        Vector3 windowPos = UICamera_Camera.WorldToScreenPoint(uiWorldPos);
        Camera mainCamera = CameraPipeline.MainOrFirstCamera;
        if (mainCamera == null)
            return uiWorldPos;

        Vector3 worldpos = mainCamera.ScreenToWorldPoint(new Vector3(windowPos.x, windowPos.y, (mainCamera.nearClipPlane * z)));
        return worldpos;
    }

    //mainplayer换场景
    public void MainPlayerSwitchEnv(int animId = 35)
    {
        StartCoroutine(SwitchWorldCoroutine(animId));

    }

    /// <summary>
    /// Plays the animation unless animId is -1 or there is no main player, then waits one frame.
    /// Sound effect 86 is stopped and started again, and after 0.2 seconds the environment is
    /// toggled.
    /// </summary>
    IEnumerator SwitchWorldCoroutine(int animId)
    {
        if (null != ObjManager.MainPlayer && animId != -1)
        {
            ObjManager.MainPlayer.PlayAnim(animId);

        }
        yield return null;
        GameManager.SoundManager.StopSoundEffect( 86 );
        GameManager.SoundManager.PlaySoundEffect(86, 1f);

        yield return new WaitForSeconds(0.2f);
        GameManager.ToggleEnv();
    }

    // 以下几行代码用于处理场景隐藏角色的显示
    // 隐藏角色显示，是为了不搭配角色的特殊场景服务的
    public virtual bool IsDiableHidePlayerModel()
    {
        return false;
    }



    /// <summary>
    /// Registry of every NPC built by CreateCommonNpc. Lookups scan it linearly by SceneNPCID, and
    /// m_MisNPCList holds the subset that has a dialog id.
    /// </summary>
    protected List<Obj_NPC> m_CommonNPCList = new List<Obj_NPC>();

    public List<Obj_NPC> CommonNPCList
    {
        get { return m_CommonNPCList; }
    }

    /// <summary>
    /// Keyed by the begin misc id, so the NPCs of one DialogAndDisappear2 chain share a single
    /// LineupData4.
    /// </summary>
    protected Dictionary<int, LineupData4> m_NpcMiscLineup4Datas = new Dictionary<int, LineupData4>();

    protected List<Obj_NPC> m_MisNPCList = new List<Obj_NPC>();
    public bool IsExistNpc(int npcId)
    {
        return null != GetCommonNpcBySceneNpcID(npcId);
    }

    public List<Obj_NPC> GetMisNPCList()
    {
        return m_MisNPCList;
    }

    //present npc brthen
    static private Dictionary<int, ReplaceRecord> m_ReplacedNpc = new Dictionary<int, ReplaceRecord>();
    /// <summary>
    /// Table NPCs are refreshed first, and then NPCMiscManager adds the misc NPCs.
    /// </summary>
    public void CreateCurrentSceneAllCommonNPC()
    {
        RefreshCommonNPC();

        NPCMiscManager.CreateMiscNpc(this);
    }
    /// <summary>
    /// Returns an NPC that already has this id. Otherwise it creates one directly, without the
    /// CanNpcCreate checks.
    /// </summary>
    public Obj_NPC CreateNpcByMisc(Tab_SceneNpc tabSceneNpc)
    {
        if (tabSceneNpc == null)
            return null;

        Obj_NPC obj = GetCommonNpcBySceneNpcID(tabSceneNpc.Id);
        if (obj != null)
        {
            return obj;
        }
        return CreateCommonNpc(tabSceneNpc);
    }

    /// <summary>
    /// FIFO queue that _CreateNpcAsync drains one row per frame. Rows already in the queue are not
    /// added again, and MoveToNpc also reads this queue.
    /// </summary>
    List<Tab_SceneNpc> npcCreateList = new List<Tab_SceneNpc>();
    /// <summary>
    /// Creates the NPC immediately only when the config disables async creation and
    /// IsCreateNpcAsync returns true; every other combination queues the row.
    /// </summary>
    public void CreateCommonNpcAsync(Tab_SceneNpc tabSceneNpc)
    {
        if (!GlobeVar._GameConfig.enableAsyncCreateNpc)
        {
            if (IsCreateNpcAsync())
            {
                CreateNpcCheckExist(tabSceneNpc);
                return;
            }
        }
        
        if (npcCreateList.Contains(tabSceneNpc))
            return;

        npcCreateList.Add(tabSceneNpc);
    }

    /// <summary>
    /// Handles the head of the queue, then yields for a frame; five queued rows take five frames.
    /// Because creation goes through CreateNpcCheckExist, the checks run again at creation time.
    /// </summary>
    IEnumerator _CreateNpcAsync()
    {
        while (true)
        {
            if (npcCreateList.Count > 0)
            {
                CreateNpcCheckExist(npcCreateList[0]);
                npcCreateList.RemoveAt(0);
            }
            yield return null;
        }
    }

    /// <summary>
    /// Runs CanNpcCreate again, because conditions may have changed since the row was queued. It
    /// creates a missing NPC. It rebuilds an existing NPC whose model differs from the current
    /// environment's role model. The return value is null on every path.
    /// </summary>
    public Obj_NPC CreateNpcCheckExist(Tab_SceneNpc _tabSceneNpc)
    {
        if( !CanNpcCreate( _tabSceneNpc ) )
        {
            return null;
        }

        Obj_NPC obj = GetCommonNpcBySceneNpcID(_tabSceneNpc.Id);
        if( obj == null )
        {
            CreateCommonNpc(_tabSceneNpc);
        }
        else
        {
            // The role id depends on the current environment, so an environment change can change
            // the model and force the NPC to be rebuilt.
            var roleBaseId = Utils.GetNPCDataIDByEnv(_tabSceneNpc);
            var roleBase = TableManager.GetRoleBaseAttrByID(roleBaseId, 0);
            if (roleBase != null && roleBase.CharModelID != obj.ModelID)
            {
                RemoveSceneCommonNpc(obj);
                CreateCommonNpc(_tabSceneNpc);
            }
        }

        return null;
    }

	//位置可能需要地形射线检测
    public Obj_NPC CreateCommonNpc(Tab_SceneNpc tabSceneNpc)
    {
        // Does not check for an existing NPC with the same id; CreateNpcByMisc and
        // CreateNpcCheckExist do that lookup before calling. It returns null when there is no role
        // row for the environment's data id.
        if (tabSceneNpc == null)
            return null;

        Tab_RoleBaseAttr tra = TableManager.GetRoleBaseAttrByID(Utils.GetNPCDataIDByEnv(tabSceneNpc), 0);
        if (tra != null)
        {
            Vector3 npcPos = new Vector3(tabSceneNpc.PosX, tabSceneNpc.PosY, tabSceneNpc.PosZ);
            // FaceDirection is used as the Euler y angle.
            Vector3 faceDir = new Vector3(0f, tabSceneNpc.FaceDirection, 0f);
            Tab_NPCMisc tabMisc = null;
            // A misc row may move the spawn point randomly, except for ClickCreate misc types.
            if (tabSceneNpc.MiscID > -1)
            {
                tabMisc = TableManager.GetNPCMiscByID(tabSceneNpc.MiscID, 0);
                if (tabMisc != null && tabMisc.LogicType != (int)NpcMiscLogicType.NML_ClickCreate)
                {
                    NPCMiscBase.RandPos(tabMisc, ref npcPos);
                }
            }
            Obj_Init_Data stInitMovData = new Obj_Init_Data();
            stInitMovData.m_nModelID = tra.CharModelID;
            stInitMovData.m_CreatePos = npcPos;
            stInitMovData.m_CreateRot = faceDir;

            Obj_NPC n_NPC = ObjManager.CreateNPC(stInitMovData, tra.Name);
            if (null != n_NPC)
            {
                n_NPC.SceneNPCID = tabSceneNpc.Id;
                // NPCs whose HeadFlag is -1 get no name board here.
                if (tabSceneNpc.HeadFlag != -1)
                {
                    bool isShow = Utils.IsCanShowNpcFunIcon();
                    n_NPC.InitNameBoard(isShow); //创建头顶信息,必须放在 SceneNPCID 设置完之后
                }
                m_CommonNPCList.Add(n_NPC);
                n_NPC.DialogID = Utils.GetNPCDialogIDByEnv(tabSceneNpc);
                if (n_NPC.DialogID != -1)
                {
                    m_MisNPCList.Add(n_NPC);
                }
                // A value of 0 makes the NPC unselectable; 2 and every other value make it
                // selectable.
                if (tabSceneNpc.CanBeSelect == 2)
                {
                    n_NPC.CanBeSelect = true;
                }
                else if (tabSceneNpc.CanBeSelect == 0)
                {
                    n_NPC.CanBeSelect = false;
                }
                else
                {
                    n_NPC.CanBeSelect = true;
                }
                n_NPC.FocusMaxDistance = tabSceneNpc.HelloRange;
                // Example: a HelloRange of 0 disables facing the selector even when HelloFaceTo is
                // set.
                n_NPC.FaceToSelecter = (tabSceneNpc.HelloFaceTo != -1) && (tabSceneNpc.HelloRange > 0.0f);
                n_NPC.RefreshHeadFlag();

                if (tabSceneNpc.EffectID != -1)
                    n_NPC.PlayEffect(tabSceneNpc.EffectID);

                if (tabSceneNpc.RandomAnim != -1)
                    n_NPC.PlayRandomAnim(tabSceneNpc.RandomAnim);

                if (tabSceneNpc.RandomBubble != -1)
                    n_NPC.StartRandomBubble(tabSceneNpc.RandomBubble, tabSceneNpc.RandomBubbleInterval);

                // Some misc types are set up by NPCMiscManager, DialogAndDisappear2 is set up
                // locally, and unlisted types just attach the misc to the NPC.
                if (tabMisc != null)
                {
                    switch ((ProtobufPacket.NpcMiscLogicType)tabMisc.LogicType)
                    {
                        case NpcMiscLogicType.NML_ClickCreate:
                            NPCMiscManager.CreateMiscType_ClickCreate(n_NPC, tabSceneNpc.MiscID);
                            break;
                        case NpcMiscLogicType.NML_ClickNewLineUp:
                            NPCMiscManager.CreateMiscType_ClickNewLineUp(n_NPC, tabSceneNpc.MiscID);
                            break;
                        case NpcMiscLogicType.NML_DialogAndDisappear:
                            NPCMiscManager.AddDialogAndDisappearData(n_NPC, tabSceneNpc.MiscID);
                            break;
                        case NpcMiscLogicType.NML_DialogAndDisappear2:
                            CreateMiscType_DialogAndDisappear2(n_NPC, tabSceneNpc.MiscID);
                            break;
                        case NpcMiscLogicType.NML_Patrol:
                            NPCMiscManager.CreateMiscType_Patrol(n_NPC, tabSceneNpc.MiscID);
                            break;
                        case NpcMiscLogicType.NML_ClickBattle:
                        case NpcMiscLogicType.NML_DialogAndYelling:
                        case NpcMiscLogicType.NML_ClickChange:
                            NPCMiscManager.CreateMiscType_NPCMiscSingleNpc(n_NPC, tabSceneNpc.MiscID);
                            break;
                        default:
                            n_NPC.AddNpcMisc(tabSceneNpc.MiscID);
                            break;
                    }
                }

            }
            return n_NPC;
        }

        return null;
    }

    /// <summary>
    /// Requires a misc row of type DialogAndDisappear2 with at least one parameter; that first
    /// parameter is the id of the dialog row. A non-begin misc reuses the stored LineupData4 for
    /// its begin id, while the begin misc always stores a new one. Example with a begin id of 10:
    /// if misc 11 is created first, it builds data keyed 10. When misc 10 arrives later, it
    /// replaces that entry, and misc 11 keeps the object it was given.
    /// </summary>
    protected void CreateMiscType_DialogAndDisappear2(Obj_NPC _missionNPC, int miscID)
    {
        var miscData = TableManager.GetNPCMiscByID(miscID, 0);
        if (miscData == null)
            return;

        if (miscData.getParamCount() < 1)
        {
            return;
        }
        if (_missionNPC == null || miscData.LogicType != (int)NpcMiscLogicType.NML_DialogAndDisappear2)
            return;


        var missionData = TableManager.GetNpcMiscDialogAndDisappear2ByID(miscData.GetParambyIndex(0), 0);
        if (missionData == null)
        {
            LogModule.ErrorLog("miscDialogAndDisappear2 == null  error, misc id is " + miscID);
            return;
        }
        NPCMiscDialogAndDisappear2 _misc = _missionNPC.AddNpcMisc(miscID) as NPCMiscDialogAndDisappear2;
        if (_misc != null)
        {
            LineupData4 lineupData;
            int beginMiscId = missionData.BeginMiscId;
            if (beginMiscId <= -1)
            {
                LogModule.ErrorLog("CreateMiscType_DialogAndDisappear2 fount beginNpcMiscId error, misc id is " + miscID);
                return;
            }
            if (m_NpcMiscLineup4Datas.ContainsKey(beginMiscId) && beginMiscId != miscID)
            {
                lineupData = m_NpcMiscLineup4Datas[beginMiscId];
            }
            else
            {
                lineupData = new LineupData4();
                lineupData.Setup(miscData);
                lineupData.BeginNpcId = _missionNPC.SceneNPCID;
                m_NpcMiscLineup4Datas[beginMiscId] = lineupData;
            }
            _misc.lineupData = lineupData;
        }
    }

    /// <summary>
    /// Removes from ObjManager only those NPCs it still holds, then clears both lists and the
    /// creation queue. m_NpcMiscLineup4Datas and moveToNpcDict are not cleared here.
    /// </summary>
    public void RemoveAllSceneCommonNpc()
    {
        for (int i = 0; i < m_CommonNPCList.Count; i++)
        {
            if (null != m_CommonNPCList[i] && ObjManager.IsObjExist(m_CommonNPCList[i]))
            {
                ObjManager.RemoveObj(m_CommonNPCList[i]);
            }
            m_CommonNPCList[i] = null;
        }
        m_CommonNPCList.Clear();

        m_MisNPCList.Clear();
        npcCreateList.Clear();
    }
    /// <summary>
    /// removeSceneCommonNpc
    /// </summary>
    /// <param name="objNpc"></param>
    public void RemoveSceneCommonNpc(int objNpc)
    {
        // Does nothing when no NPC has this id.
        RemoveSceneCommonNpc(GetCommonNpcBySceneNpcID(objNpc));
    }
    /// <summary>
    /// removeSceneCommonNpc
    /// </summary>
    /// <param name="objNpc"></param>
    public void RemoveSceneCommonNpc(Obj_NPC objNpc)
    {
        // Drops the NPC from both lists before removing it from ObjManager; unlike
        // RemoveAllSceneCommonNpc, there is no existence check.
        if (null == objNpc)
            return;
        m_CommonNPCList.Remove(objNpc);
        m_MisNPCList.Remove(objNpc);

        ObjManager.RemoveObj(objNpc);
    }
    /// <summary>
    /// find Npc 
    /// </summary>
    /// <param name="nSceneNpcID"></param>
    public Obj_NPC GetCommonNpcBySceneNpcID(int nSceneNpcID)
    {
        // Returns the first NPC whose SceneNPCID matches and skips null entries.
        if (null == m_CommonNPCList || m_CommonNPCList.Count <= 0)
            return null;
        int count = m_CommonNPCList.Count;
        for (int i = 0; i < count; i++)
        {
            if( null != m_CommonNPCList[i] && nSceneNpcID == m_CommonNPCList[i].SceneNPCID)
            {
                return m_CommonNPCList[i];
            }
        }
        return null;
    }

    /// <summary>
    /// Environment-change hook; the base does nothing.
    /// </summary>
    public virtual void OnChangeEnv() { }

    // ***********************刷npc新逻辑************************
    private void RemoveUnusedNpc()
    {
        // Works over an array copy because RemoveSceneCommonNpc changes m_CommonNPCList during the
        // loop. An NPC is removed if NPCMiscManager blocks it or if its table row fails the rule
        // or special creation checks.
        var cannotCreateNpcs = NPCMiscManager.GetCannotCreateNpc();
        var arr = m_CommonNPCList.ToArray();
        foreach (var npc in arr)
        {
            bool bRemove = false;
            if (cannotCreateNpcs != null && cannotCreateNpcs.Contains(npc.SceneNPCID))
            {
                bRemove = true;
            }
            else
            {
                var tab = TableManager.GetSceneNpcByID(npc.SceneNPCID, 0);
                if (!Utils.IsCanCreateNpcByRule( tab ) || !Utils.IsCanCreateNpcSpecial( tab ))
                {
                    bRemove = true;
                }
            }
            
            if (bRemove)
            {
                RemoveSceneCommonNpc(npc);
            }
        }
    }

    /// <summary>
    /// Returns true only for a row that is not blocked, belongs to the running scene, has a
    /// ReplaceId other than -2, and passes the rule and special checks. It must also either have no
    /// live NPC or have one whose model differs from the current role model. Rows for any other
    /// scene return false.
    /// </summary>
    private bool CanNpcCreate(Tab_SceneNpc tab)
    {
        var cannotCreateNpcs = NPCMiscManager.GetCannotCreateNpc();
        if (cannotCreateNpcs != null && cannotCreateNpcs.Contains(tab.Id))
            return false;

        if (tab.SceneID == GameManager.RunningScene)
        {
            if (tab.ReplaceId == -2)
                return false;
            
            if (!Utils.IsCanCreateNpcByRule( tab ) || !Utils.IsCanCreateNpcSpecial( tab ))
            {
                return false;
            }

            var npc = GetCommonNpcBySceneNpcID(tab.Id);
            if (npc == null)
                return true;
            
            var roleBaseId = Utils.GetNPCDataIDByEnv(tab);
            var roleBase = TableManager.GetRoleBaseAttrByID(roleBaseId, 0);
            if (roleBase != null && roleBase.CharModelID != npc.ModelID)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Does nothing without player data or an NPC list for the running scene. CanNpcCreate is
    /// checked against the original row. A replacement row, if one is chosen, is what gets queued,
    /// and CreateNpcCheckExist checks it again later.
    /// </summary>
    public void RefreshCommonNPC()
    {
        List<Tab_SceneNpc> cease = null;
        if (GameManager.PlayerDataPool != null)
        {
            cease = GameManager.PlayerDataPool.GetSceneNpcs(GameManager.RunningScene);
        }

        if (null == cease) return;

        RemoveUnusedNpc();

        foreach (Tab_SceneNpc child in cease)
        {
            if (CanNpcCreate(child) == false)
                continue;
            
            Tab_SceneNpc tab = child;

            int replaceNpcId;
            if (TryGetReplaceNPC(child, out replaceNpcId))
            {
                tab = TableManager.GetSceneNpcByID(replaceNpcId, 0);
                if (tab == null)
                    continue;
            }
            CreateCommonNpcAsync(tab);
        }
    }

    /// <summary>
    /// m_ReplacedNpc is static and keyed by the original NPC id, so its records outlive this Scene
    /// instance. A row with ReplaceId -1 and no record returns false; a new record starts at -1 to
    /// force a pick. A new pick happens only after NextReplaceTime seconds; in between, LastNpcId
    /// is returned.
    /// </summary>
    public bool TryGetReplaceNPC(Tab_SceneNpc npcTab, out int replaceNpcID)
    {
        replaceNpcID = -1;
        ReplaceRecord npcRecord;
        if (!m_ReplacedNpc.TryGetValue(npcTab.Id, out npcRecord))
        {
            if (npcTab.ReplaceId == -1)
                return  false;
            npcRecord = new ReplaceRecord();
            npcRecord.TabId = npcTab.ReplaceId;
            npcRecord.LastReplaceTime = -1f;
            m_ReplacedNpc[npcTab.Id] = npcRecord;
        }
        
        var replaceTab = TableManager.GetSceneNpcReplaceByID(npcRecord.TabId, 0);
        if (replaceTab == null)
            return false;
        if (npcRecord.LastReplaceTime <= 0 || Time.time - npcRecord.LastReplaceTime > replaceTab.NextReplaceTime)
        {
            int totalChancd = replaceTab.getNpcIdCount();
            List<int> chanceArr = new List<int>();
            List<int> npcChance = new List<int>();
            int totalNpcs = 0;

            // Builds running totals of the chances for the candidates that pass the rule check.
            // Example: chances 20, 30 and 50 give thresholds 20, 50 and 100.
            for (int i = 0; i < totalChancd; i++)
            {
                int npcId = replaceTab.GetNpcIdbyIndex(i);
                if (npcId < 0)
                    continue;
                var magTab = TableManager.GetSceneNpcByID(npcId, 0);
                if (magTab == null)
                    continue;

                if (!Utils.IsCanCreateNpcByRule( magTab ))
                    continue;

                chanceArr.Add(replaceTab.GetNpcIdbyIndex(i));
                totalNpcs += replaceTab.GetChancebyIndex(i);
                npcChance.Add(totalNpcs);
            }

            if (chanceArr.Count <= 0)
                return false;

            // Continuing the example, the roll is in 0..99, and a roll of 35 selects the second
            // candidate, the first whose threshold exceeds 35. If no threshold exceeds the roll,
            // the loop ends with the last candidate.
            int randomRange = UnityEngine.Random.Range(0, totalNpcs);
            int randomNpc = -1;

            for (int i = 0; i < chanceArr.Count; i++)
            {
                randomNpc = chanceArr[i];
                if (npcChance[i] > randomRange)
                {
                    break;
                }
            }
            if (randomNpc == -1)
                return false;

            npcRecord.LastReplaceTime = Time.time;
            npcRecord.LastNpcId = randomNpc;
        }

        replaceNpcID = npcRecord.LastNpcId;
        return true;
    }

    // 监听界面打开
    public void TryCreateNpc(int npcId)
    {
        // Does nothing when the NPC already exists or has no table row. Otherwise it creates the
        // NPC immediately through CreateNpcCheckExist, so the CanNpcCreate filter still applies.
        if (IsExistNpc(npcId))
        {
            return;
        }

        Tab_SceneNpc tab = TableManager.GetSceneNpcByID(npcId, 0);
        if (tab == null)
        {
            return;
        }

        CreateNpcCheckExist(tab);
    }
    /// <summary>
    /// Subclass overrides need to call base to keep the main player's head-look behaviour.
    /// </summary>
    protected virtual void Update()
    {
        UpdateMainPlayerLookAtCameara();
    }

    /// <summary>
    /// Makes up to 100 attempts around the main player at a random distance no greater than max.
    /// The distance can fall below min, because insideUnitCircle gives lengths from 0 to 1. If
    /// every attempt misses, the last attempt is returned with y=7. Without a main player, the zero
    /// vector is returned.
    /// </summary>
    public Vector3 GetRandTreasureHuntPos(float min=0f,float max=5f)
    {
        bool bhit = false;
        Vector3 pos=new Vector3();

        if (null != ObjManager.MainPlayer)
        {
            for (int i = 0; i < 100; i++)
            {

                pos = ObjManager.MainPlayer.Position;
                Vector2 p = UnityEngine.Random.insideUnitCircle * UnityEngine.Random.Range(min, max);
                pos = GetTerrainPosition(new Vector3(pos.x + p.x, 7.0f, pos.z + p.y), out bhit);

                if (bhit)
                {
                    break;
                }
            }
        }
        return pos;
    }

    private GameObject shadowProjTarget { get; set; }

    /// <summary>
    /// Stores the follow target. Later parameterless calls, such as the one in OnCutsceneOver,
    /// reuse it.
    /// </summary>
    public void InitRealTimeShadow( GameObject target )
    {
        shadowProjTarget = target;
        InitRealTimeShadow();
    }
    // 初始化实时阴影
    public void InitRealTimeShadow()
    {
        // Always clears the old projector first. Off loads nothing, Middle loads the low prefab,
        // High loads the full prefab, and any other quality loads nothing. The child camera's
        // target texture is cached so it can be discarded after rendering.
        ClearRealTimeShadow();
        CharShadowQuality quality = Display.GetShadowQuality();
        if (quality == CharShadowQuality.Off)
            return;

        GameObject shadowProjector = null;
        if (quality == CharShadowQuality.Middle)
        {
            shadowProjector = AssetManager.LoadObj("Logic/ShadowProjector_Low");
        }
        else if (quality == CharShadowQuality.High)
        {
            shadowProjector = AssetManager.LoadObj("Logic/ShadowProjector");
        }

        if(null != shadowProjector && null != shadowProjector.transform)      //角色投影
        {
            ShadowProjectorRoot = shadowProjector;
        }

        if (ShadowProjectorRoot != null)
        {
            CameraLock cameraLock = ShadowProjectorRoot.GetComponent<CameraLock>();
            if (null != cameraLock)
            {
                cameraLock.m_TargetObj = this.shadowProjTarget;
            }
            Camera camera = ShadowProjectorRoot.gameObject.GetComponentInChildren<Camera>(true);
            if (camera != null)
            {
                shadowRt = camera.targetTexture;
            }
        }

    }

    // 移除实时阴影
    public void ClearRealTimeShadow()
    {
        // Destroys the projector immediately and drops the cached render texture.
        if (ShadowProjectorRoot != null)
        {
            GameObject.DestroyImmediate(ShadowProjectorRoot);
        }
        ShadowProjectorRoot = null;
        shadowRt = null;
    }

    /// <summary>
    /// When false, the per-frame logic stops any active head look and then stays idle.
    /// </summary>
    public bool IsMainPlayerLookAtCamera
    {
        get { return m_bIsOpenMainPlayerLookAtCamera; }
        set { m_bIsOpenMainPlayerLookAtCamera = value; }
    }

    private bool m_bIsOpenMainPlayerLookAtCamera = true;
    /// <summary>
    /// With the feature on, the player should look at the camera only while CurAnimId is 0 and
    /// story mode is off. A player who is not yet looking starts when this holds and a camera
    /// exists. A player already looking stops when it no longer holds. GameManager.storyManager
    /// must exist while the feature is on.
    /// </summary>
    public void UpdateMainPlayerLookAtCameara()
    {
        Obj_Char mainPlayer = ObjManager.MainPlayer;
        if (null == mainPlayer)
            return;

        if (m_bIsOpenMainPlayerLookAtCamera == false && mainPlayer.IsHeadLooking == false)
            return;

        if (m_bIsOpenMainPlayerLookAtCamera == false && mainPlayer.IsHeadLooking == true)
        {
            mainPlayer.StopHeadLookAt(false);
            return;
        }

        bool bIsIdle = mainPlayer.CurAnimId == 0;
        bool bIsDialog = GameManager.storyManager.StoryMode;
        bool bNeedLookAtCamera = bIsIdle && !bIsDialog;

        if (mainPlayer.IsHeadLooking == false)
        {
            Camera camera = CameraPipeline.MainOrFirstCamera;
            if (bNeedLookAtCamera && camera != null)
            {
                mainPlayer.BeginHeadLookAt(true);
                mainPlayer.HeadLookAt(camera.transform);
            }
            return;
        }

        if (!bNeedLookAtCamera)
        {
            mainPlayer.StopHeadLookAt(false);
        }
    }


    /// <summary>
    /// Power saving turns off every effect. Bloom follows its isAlwaysEnable flag, color correction
    /// follows the LUT setting, depth of field requires better than high quality, and radial blur
    /// requires better than middle. Any other effect stays enabled.
    /// </summary>
    public virtual bool ShouldEnablePostEffect(ImageEffectBase effect)
    {
        if (PowerSavingMgr.Instance != null && PowerSavingMgr.Instance.IsSavingPower())
            return false;
        if (effect is Bloom)
        {
            var bloom = effect as Bloom;
            if (bloom.isAlwaysEnable)
                return Display.BetterThenMiddle();
            else
                return Display.IsShowFastBloom();   
        }
        else if (effect is ColorCorrection)
        {
            return Display.IsColorCorrectionLUT();
        }
        else if(effect is DepthOfFieldPostEffect)
        {
            return Display.BetterThenHigh();
       }
        else if(effect is RadialBlur)
        {
            return Display.BetterThenMiddle();
        }
        return true;
    }

    /// <summary>
    /// Runs only for the main pipeline. It discards the shadow and water render textures after the
    /// frame, telling Unity their contents need not be preserved.
    /// </summary>
    public void OnPipelinePostRender(CameraPipeline pipeline)
    {
        if (pipeline == CameraPipeline.Main)
        {
            if (ShadowProjectorRoot != null && shadowRt != null)
            {
                shadowRt.DiscardContents();
            }
            foreach (var item in m_WaterList)
            {
                if(item == null)
                {
                    continue;
                }
                if (item.m_ReflectionTexture != null)
                {
                    item.m_ReflectionTexture.DiscardContents();
                }
                if (item.m_RefractionTexture != null)
                {
                    item.m_RefractionTexture.DiscardContents();
                }
            }
        }
    }
    
    /// <summary>
    /// Each mover has one pending target, so a newer request overwrites the older one.
    /// </summary>
    Dictionary<Obj_Char, int> moveToNpcDict           = new Dictionary<Obj_Char, int>();
    /// <summary>
    /// Moves at once if the NPC exists. Otherwise the request is kept only while the NPC's table
    /// row is waiting in the creation queue, and in every other case it is dropped.
    /// </summary>
    public void MoveToNpc(Obj_Char mover, int npcId)
    {
        var npc = GetCommonNpcBySceneNpcID(npcId);
        if (npc != null)
        {
            mover.MoveTo(npc, -1, 1004);
        }
        else
        {
            var npcTab = TableManager.GetSceneNpcByID(npcId, 0);
            if(npcCreateList.Contains(npcTab))
                moveToNpcDict[mover] = npcId;
        }
    }
    /// <summary>
    /// Each frame, issues MoveTo for every mover whose NPC now exists. Those movers are removed
    /// after the loop, because a dictionary cannot be changed while it is being enumerated. Null
    /// movers are skipped but stay in the dictionary.
    /// </summary>
    IEnumerator _MoveToNpc()
    {
        List<Obj_Char> unused = new List<Obj_Char>();
        while (true)
        {
            unused.Clear();
            foreach (var item in moveToNpcDict)
            {
                if( item.Key == null )
                    continue;
                var npc = GetCommonNpcBySceneNpcID(item.Value);
                if (npc != null)
                {
                    item.Key.MoveTo(npc, -1, 1004);
                    unused.Add(item.Key);
                }
            }
            foreach (var item in unused)
            {
                moveToNpcDict.Remove(item);
            }
            unused.Clear();
            yield return null;
        }
    }
}

/*
 * Runs a top-down map scene: it spawns the main player, keeps an orthographic camera following it,
 * pans the camera on drag, and walks the player to ground clicks or into range of a clicked NPC
 * before focusing on it. NPC handlers are registered under a (type, param) key and looked up to
 * find the NPC that owns them. The camera is in one of two modes, following the player or moving
 * to a shot position, switched by the isFollowing and isShotting flags and stepped each frame in
 * Update. On leaving while focused, the NPC path, player position and handler index go into static
 * lastData. InitMainPlayer reads that data on the next entry, and TryResumeLast refocuses the NPC
 * and then clears it once the map UI is allowed to show.
 */
using UnityEngine;

using System.Collections;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.EventSys;
using Games.GlobeDefine;
using cmd = Games.EventSys.Command;
using Games.Events;
using Games.Event;
using Games;

public class MapScene : Scene
{
	/// <summary>
	/// World units moved per full-screen drag: OnDragUpdate divides the pixel delta by the screen
	/// size before scaling by this value.
	/// </summary>
	public float dragSpeed = 3f;
	public float cameraSmoothTime = 0.3f;
	/// <summary>
	/// Smoothing time for player follow and camera size. StartCameraShot2 also uses it when the
	/// move is not immediate.
	/// </summary>
	public float cameraFocusSmoothTime=0.3f;
	/// <summary>
	/// GetFollowPos adds x to the player's x and subtracts y from the player's z, so the default
	/// (0,-5) places the camera 5 units toward +z of the player.
	/// </summary>
	public Vector2 followOffset = new Vector2(0,-5);
    /// <summary>
    /// Init overwrites this with the camera's height in the scene, and GetFollowPos keeps every
    /// follow position at that height.
    /// </summary>
    private float cameraHeight = 1; //保证摄像机固定高度

    /// <summary>
    /// Target orthographic size, and also the player's scale factor against DEFAULT_CAM_SIZE: a
    /// size of 7 gives scale 7/5 = 1.4 and speed 3 * 1.4 = 4.2.
    /// </summary>
    public float cameraSize = 7;

    public Transform mainPlayerSpawnPos;
    public Transform cameraTrans;
    public Transform camLimitLeft, camLimitRight, camLimitTop, camLimitBottom;
	
	// 某些情况下需要保持镜头旋转角度
	private Quaternion cameraStartRot;
	private Transform sceneRoot;
	
	private Camera mCamera;
	/// <summary>
	/// Caches Camera.main and queries it again whenever the cached camera compares equal to null,
	/// including after Unity destroys it.
	/// </summary>
	public Camera mainCamera {
		get {
			if (mCamera == null) {
				mCamera = Camera.main;
			}
			return mCamera;
		}
	}

	private bool isFocusNPC = false;		// 是否视角在某个NPC上
	public bool IsFocusNPC {
		get { return isFocusNPC; }
	}

    public Obj_Char mainPlayer { get; private set; }
    const float DEFAULT_CAM_SIZE = 5.0f;
    const float DEFAULT_PLAYER_SPEED = 3.0f;
    public override SCENETYPE GetSceneType()
    {
        return SCENETYPE.MAP;
    }

	/************************************************************************/
	/* npc handler                                                          */
	/************************************************************************/
	public struct NpcHandlerFinder
	{
		public GlobeVar.MapNPCHandlerType type;
		public int param;
	}
	/// <summary>
	/// Struct keys use value equality, so the same handler type with a different param is a
	/// separate entry.
	/// </summary>
	private Dictionary<NpcHandlerFinder, MapNpcHandler> mNpcHandlerRegister = new Dictionary<NpcHandlerFinder, MapNpcHandler>();

	/// <summary>
	/// Registration is rejected when the handler or its target NPC is null. The first handler for a
	/// key is kept, and later ones are logged and ignored.
	/// </summary>
	public void RegNpcHandler(GlobeVar.MapNPCHandlerType t, int p, MapNpcHandler h)
	{
		if (h == null || h.TargetNpc == null)
		{
			LogModule.ErrorLogFormat("register npc handler failed: type {0}, param {1}", t, p);
			return;
		}

		NpcHandlerFinder key = new NpcHandlerFinder { type = t, param = p };
		if (mNpcHandlerRegister.ContainsKey(key))
		{
			LogModule.ErrorLogFormat("duplicate npc handler: type {0}, param {1}", t, p);
			return;
		}
		mNpcHandlerRegister.Add(key, h);
	}

	/// <summary>
	/// Called from OnLeaveScene, so handlers have to be registered again on every entry into the
	/// map.
	/// </summary>
	public void ClearNpcHandlers()
	{
		mNpcHandlerRegister.Clear();
	}

	/// <summary>
	/// Returns null when no handler is registered for the key. A stored null entry is logged and
	/// also returned as null.
	/// </summary>
	public MapNpcHandler FindNpcHandler(GlobeVar.MapNPCHandlerType t, int p)
	{
		NpcHandlerFinder key = new NpcHandlerFinder { type = t, param = p };
		MapNpcHandler h = null;
		if (mNpcHandlerRegister.TryGetValue(key, out h))
		{
			if (h == null)
			{
				LogModule.ErrorLogFormat("null npc handler: type {0}, param {1}", t, p);
			}
		}

		return h;
	}

	private MapNPC npcSelected;
	/// <summary>
	/// The value -1 means no specific handler: FocusSelectedNPC then calls DoEnter without an
	/// index.
	/// </summary>
	private int mNpcSelectedIndex;
	
	private int npcSelectedIndex {
		get { return mNpcSelectedIndex; }
		set { mNpcSelectedIndex = value; }
	}
	
	public MapNPC NpcSelected {
		get { return npcSelected; }
	}

    void Awake()
    {
        // Requires a root object named "Scene". npcList is filled once here, so NPCs added later
        // are left out of the hide and show loops.
        sceneRoot = GameObject.Find("Scene").transform;
		npcList = sceneRoot.GetComponentsInChildren<MapNPC>();
    }

    void OnEnable()
    {
        // Applies the size at once. Follow mode then eases the size toward cameraSize.
        mainCamera.orthographicSize = cameraSize;

		UICamera.onDragStart += OnDragStart;
		UICamera.onDrag += OnDragUpdate;
		UICamera.onDragEnd += OnDragEnd;
    }

	void OnDisable()
	{
		UICamera.onDragStart -= OnDragStart;
		UICamera.onDrag -= OnDragUpdate;
		UICamera.onDragEnd -= OnDragEnd;
		// Clears a drag cut off by disabling, so it cannot keep blocking scene clicks after the
		// scene is enabled again.
		isDraging = false;
	}


	protected override void Update()
	{
		// Reapplies the camera-size scale to the player's size and its NavAgent speed whenever
		// camDirty is set, then clears the flag.
		if( camDirty )
		{
			if( mainPlayer != null )
			{
				float scale = cameraSize / DEFAULT_CAM_SIZE;
				mainPlayer.ObjTransform.localScale = Vector3.one * scale;
				mainPlayer.NavAgent.speed = DEFAULT_PLAYER_SPEED * scale;
			}
			
			camDirty = false;
		}

		// The follow step runs only when isFollowing is true and the shot step only when it is
		// false, so only one of them moves the camera in a frame.
		UpdateCameraFollow();
		UpdateCameraShot2();
	}

    public override void Init()
    {
        base.Init();
        InitInput();
        if (SwitchEffectMgr.Ins != null)
        {
            SwitchEffectMgr.Ins.UseEffect(1);
        }
		// The height and rotation are read from the camera as placed in the scene. The global
		// camera manager stays disabled until OnLeaveScene turns it back on.
		cameraHeight = cameraTrans.position.y;
		cameraStartRot = cameraTrans.rotation;
		GameManager.CameraManager.enabled = false;
    }

    public override void OnEnterScene(bool bSameSceneResource)
    {
		base.OnEnterScene(bSameSceneResource);
		// InitMainPlayer runs while lastData still exists, so a resumed visit spawns the player at
		// the saved position.
		InitMainPlayer();
		s_waitOpenMap = false;
        StartCoroutine(ShowAllObjs());
        UIManager.CloseUI(UIInfo.Teleport);
    }

	/// <summary>
	/// Held in a static field so the saved selection outlives the scene between visits.
	/// </summary>
	private class MpaStaticData
	{
		public string lastSelectedNpc;
		public int lastSelectNpcHandlerIndex = -1;
		public Vector3 lastPos;
	}
	private static MpaStaticData lastData;
	
	private void TryResumeLast()
	{
		if (lastData != null)
		{
			// The NPC is looked up only for a non-empty name. Focus is set by FocusSelectedNPC only
			// when the transform is still found under sceneRoot.
			isFocusNPC = false;
			if (!string.IsNullOrEmpty(lastData.lastSelectedNpc))
			{
				Transform npcTrans = this.sceneRoot.Find(lastData.lastSelectedNpc);
				if (npcTrans != null)
				{
					npcSelected = npcTrans.GetComponent<MapNPC>();
					npcSelectedIndex = lastData.lastSelectNpcHandlerIndex;
					FocusSelectedNPC(true);
				}
			}
			// Cleared after one use, so later entries start at the spawn point unless a new
			// focused exit saves again.
			lastData = null;
		}
	}

    IEnumerator ShowAllObjs()
    {
        while (MapUI.Ins == null)
        {
            yield return null;
        }

        // An NPC that owns several handlers is refreshed once for each of them.
        foreach (MapNpcHandler h in mNpcHandlerRegister.Values)
        {
            if (h == null || h.TargetNpc == null)
            {
                continue;
            }

            h.TargetNpc.Refresh();
        }
    }

    private IEnumerator TryShowUI()
	{
		// Waits until no special UI is open. The order is then fixed: resume the old focus, show
		// the map UI, then apply any pending goto request.
		while( SpecialUIManager.s_openUIType != SpecialUIManager.ENUM_UITYPE.ENUM_UITYPE_NONE )
		{
			yield return null;
		}
		
		TryResumeLast();
        
		UIManager.ShowUI(UIInfo.UIMap);

        TryResumeGotoUI();
	}

    /// <summary>
    /// Pending UI request set elsewhere. TryResumeGotoUI consumes it after the map UI is shown.
    /// </summary>
    public static string m_DefaultOpenUI = string.Empty;
    public static int m_StoryLevelID = -1;

    /// <summary>
    /// Maps the pending bundle name to a handler type. For the story level UI, the handler
    /// (StoryLevel, m_StoryLevelID) is looked up, the player is placed on its NPC and the NPC is
    /// focused through the resume path. Other known types use param -1 and go through
    /// OnClickMapNPC, which opens at once because the player now stands at distance 0 from the NPC.
    /// </summary>
    void TryResumeGotoUI()
    {
        GlobeVar.MapNPCHandlerType handlerType = GlobeVar.MapNPCHandlerType.Any;
        if (m_DefaultOpenUI == UIInfo.UIAwakenMatCS.bundleName)
        {
            handlerType = GlobeVar.MapNPCHandlerType.AwakenMatCS;
        }
        else if (m_DefaultOpenUI == UIInfo.StarFuBenRoot.bundleName)
        {
            handlerType = GlobeVar.MapNPCHandlerType.SoulStar;
        }
        else if (m_DefaultOpenUI == UIInfo.TowerFuBenRoot.bundleName)
        {
            handlerType = GlobeVar.MapNPCHandlerType.TowerCopyScene;
        }
        else if (m_DefaultOpenUI == UIInfo.StoryLevelUI.bundleName)
        {
            handlerType = GlobeVar.MapNPCHandlerType.StoryLevel;
        }
        else if (m_DefaultOpenUI == UIInfo.CopySceneWindow.bundleName)
        {
            handlerType = GlobeVar.MapNPCHandlerType.ActivityCopyScene;
        }
        else if (m_DefaultOpenUI == UIInfo.Roguelike.bundleName)
        {
            // If the team check returns true, the method returns early and m_DefaultOpenUI keeps
            // its value.
            if( TeamHandler.TeamAllCheckOpenOKCancel(null,null) )
                return;
            handlerType = GlobeVar.MapNPCHandlerType.Roguelike;
        }

        if (handlerType == GlobeVar.MapNPCHandlerType.StoryLevel)
        {
            MapNPC npc = GetNpc(handlerType, m_StoryLevelID);
            if (npc != null)
            {
                mainPlayer.ObjTransform.position = npc.Position;
                OnSelMapNPCJumpHandler(handlerType, m_StoryLevelID);
            }

            // Both statics are reset even when the NPC was not found, so a failed request is not
            // retried.
            m_DefaultOpenUI = string.Empty;
            m_StoryLevelID = -1;
        }
        else if (handlerType != GlobeVar.MapNPCHandlerType.Any)
        {
            MapNPC npc = GetNpc(handlerType, -1);
            if (npc != null)
            {
                mainPlayer.ObjTransform.position = npc.Position;
                OnSelMapNPCHandler(handlerType, -1);
            }

            m_DefaultOpenUI = string.Empty;
        }
    }

	public override void OnLeaveScene()
	{
		base.OnLeaveScene();
        GameManager.CameraManager.enabled = true;
		// State is saved only when an NPC is focused. The NPC is stored as a hierarchy path under
		// sceneRoot and looked up again with Find on the next entry.
		if (isFocusNPC && npcSelected != null)
		{
			int handlerIndex = npcSelected.CurHandlerIndex;
			lastData = new MpaStaticData
			{
				lastSelectedNpc = npcSelected.transform.GetHierarchyPath(sceneRoot),
				lastPos = mainPlayer.Position,
				lastSelectNpcHandlerIndex = handlerIndex
			};
		}

		ClearNpcHandlers();
	}
	
	public static bool s_waitOpenMap;
	public void Quit() 
	{
		lastData = null;
		GameManager.LeaveMap();
	}

    public override void OnLoadGameUI()
    {
        base.OnLoadGameUI();
		StartCoroutine(TryShowUI());
    }

    public override void OnCloseGameUI()
    {
		UIManager.CloseUI(UIInfo.UIMap);
    }

    /// <summary>
    /// Resets every static the map keeps between visits, together with the story level caches.
    /// </summary>
    public static void ClearMapData()
    {
		lastData = null;
		s_waitOpenMap = false;
        m_DefaultOpenUI = string.Empty;
        m_StoryLevelID = -1;
        StoryLevelUI.cacheData = null;
        StoryCopyScene.ClearData();
    }

    void InitMainPlayer()
    {
        Obj_Init_Data initdata = new Obj_Init_Data();
        // Offline mode or missing player data falls back to model 0 and leaves the other
        // appearance fields unset.
        if (GameManager.m_bOffLineMode || GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.PlayerHeroData == null)
        {
            initdata.m_nModelID = 0;
        }
        else
        {
            HeroData heroData = GameManager.PlayerDataPool.PlayerHeroData;
            Hero hero = heroData.GetCurHero();
            if (hero != null)
            {
                initdata.m_nModelID = hero.GetCharModelId();
                initdata.m_nCallCardCurSkinId = GameManager.PlayerDataPool.PlayerCardBag.GetCallCardCurSkinlId();
                initdata.m_nCallCardModelId = GameManager.PlayerDataPool.PlayerCardBag.GetCallCardModelId();
                initdata.m_nDyeColorId = hero.DyeColorID;
                initdata.m_OrnamentEffectTabId = hero.OrnamentEffectId;
                initdata.m_HangPieceDic = hero.HangPieceSlot.HangPieceDic;
            }
        }

        if (lastData != null)
        {
            initdata.m_CreatePos = lastData.lastPos;
        }
        else
        {
            initdata.m_CreatePos = mainPlayerSpawnPos.position;
        }

        // Uses the same ratio as the camDirty step in Update, so scale and speed match the current
        // camera size.
        float scale = cameraSize / DEFAULT_CAM_SIZE;
        mainPlayer = ObjManager.CreateChar(initdata);
        mainPlayer.ObjTransform.localScale = Vector3.one * scale;
        mainPlayer.MoveSpeed = DEFAULT_PLAYER_SPEED * scale;

        mainPlayer.NavAgent.updateRotation = false;
        if (mainPlayer.ShadowTrans != null)
            mainPlayer.ShadowTrans.gameObject.SetActive(true);

        mainPlayer.AvatarTrans.localRotation = Quaternion.Euler(-70, -180, 0);
        mainPlayer.AvatarTrans.localPosition = new Vector3(0, 8, 0);

        if (mainPlayer.EffectPointTrans != null)
        {
            mainPlayer.EffectPointTrans.localRotation = Quaternion.Euler(-70, -180, 0);
            mainPlayer.EffectPointTrans.localPosition = new Vector3(0, 8, 0);
        }

        Collider col = mainPlayer.GetComponent<Collider>();
        // With the collider off, scene raycasts do not hit the player.
        if (col != null)
            col.enabled = false;

        // Snaps the camera to the follow position so following starts without a long glide from
        // the scene's placement.
        cameraTrans.position = GetFollowPos();
        isFollowing = true;
    }

	bool isFollowing = false;
    void InitInput()
    {
        if (null != GameManager.InputManager)
        {
            // Every path returns true. Clicks are ignored while dragging, while focused on an NPC,
            // during a camera shot, or when there is no player. Otherwise the selection and any
            // pending arrival callback are cleared before the click is resolved.
            GameManager.InputManager.onClickScene = delegate(RaycastHit hit)
			{
				if (isDraging)
				{
					return true;
				}
				
				if (isFocusNPC)
				{
					return true;
				}

				if (isShotting)
				{
					return true;
				}

				if( mainPlayer == null )
					return true;
				
				npcSelected = null;
				mainPlayer.ClearMoveOverNotify();

				MapNPC npc = hit.collider.GetComponent<MapNPC>();
				if (npc != null)
				{
					OnClickMapNPC(npc, -1);
					return true;
				}

				MapUIItem uiItem = hit.collider.GetComponent<MapUIItem>();
				if (uiItem != null)
				{
					uiItem.Select();
				}
				else
				{
					// The click effect id depends on whether the current environment table's type
					// is 1.
					if (null != GameManager.EnvManager && null != GameManager.EnvManager.CurEvnTable )
					{
					    if(GameManager.EnvManager.CurEvnTable.EnvirType == 1)
					    {
					        PlayEffect(45, hit.point, true);
						}
					    else
							PlayEffect(26, hit.point, true);
					}
					else
						PlayEffect(26, hit.point, true);
					
					BeginMoveTo(hit.point);
					mainPlayer.MoveTo(hit.point);
					isFollowing = true;
				}
				return true;
			};

			GameManager.InputManager.onClickObj = delegate(Obj_Char c, RaycastHit hit, bool click)
			{
				// 不要关心点到的是什么,都当作地面处理
				return false;
			};
        }
    }

	/// <summary>
	/// The distance is measured with the NPC lifted or lowered to the player's height. Within range
	/// the NPC opens at once. Otherwise the player walks to 95% of the range, for example 1.9 for a
	/// range of 2, so arrival passes the range check in OnMoveToNpcDone.
	/// </summary>
	public void OnClickMapNPC(MapNPC npc, int index = -1)
	{
		if (mainPlayer == null)
		{
			return;
		}

		if (npc == null)
		{
			return;
		}

		if  (isShotting)
		{
			return;
		}
		
		if  (isFocusNPC)
		{
			return;
		}

		npcSelected = npc;
		npcSelectedIndex = index;
		
		mainPlayer.ClearMoveOverNotify();

		Vector3 pos = npc.Position;
		pos.y = mainPlayer.Position.y;
		float distance = Vector3.Distance(pos, mainPlayer.Position);
		if (distance <= npc.range)
		{
			OnMoveToNpcDone();
			return;
		}
		else
		{    
			BeginMoveTo(pos);
			mainPlayer.MoveTo(pos, npc.gameObject, npc.range * 0.95f);
			mainPlayer.AddMoveOverNotify(OnMoveToNpcDone);
			isFollowing = true;
		}
	}

	/// <summary>
	/// Logs and returns null when either the handler or its target NPC is missing.
	/// </summary>
	public MapNPC GetNpc(GlobeVar.MapNPCHandlerType type, int param)
	{
		MapNpcHandler handler = FindNpcHandler(type, param);
		if (handler == null)
		{
			LogModule.ErrorLogFormat("npc handler not found: type {0}, param {1}", type, param);
			return null;
		}

		MapNPC npc = handler.TargetNpc;
		if (npc == null)
		{
			LogModule.ErrorLogFormat("npc not found: type {0}, param {1}", type, param);
			return null;
		}

		return npc;
	}

	/// <summary>
	/// Walks the player to the handler's NPC and enters through the handler's index. The index must
	/// come from that NPC's own handler list.
	/// </summary>
	public void OnSelMapNPCHandler(GlobeVar.MapNPCHandlerType type, int param)
	{
		MapNpcHandler handler = FindNpcHandler(type, param);
		MapNPC npc = GetNpc(type, param);
		if (handler == null || npc == null)
		{
			return;
		}

		int idx = npc.GetHandlerIndex(handler);
		if (idx == -1)
		{
			LogModule.ErrorLogFormat("handler and npc missmatch: type {0}, param {1}", type, param);
			return;
		}

		OnClickMapNPC(npc, idx);
	}

	/// <summary>
	/// Same lookup as OnSelMapNPCHandler, but it focuses at once through the resume path with no
	/// walk and no IsCanEnter check.
	/// </summary>
	public void OnSelMapNPCJumpHandler(GlobeVar.MapNPCHandlerType type, int param)
	{
		MapNpcHandler handler = FindNpcHandler(type, param);
		MapNPC npc = GetNpc(type, param);
		if (handler == null || npc == null)
		{
			return;
		}

		int idx = npc.GetHandlerIndex(handler);
		if (idx == -1)
		{
			LogModule.ErrorLogFormat("handler and npc missmatch: type {0}, param {1}", type, param);
			return;
		}

		npcSelected = npc;
		npcSelectedIndex = idx;

		FocusSelectedNPC(true);
	}

	void OnMoveToNpcDone()
	{
		// The arrival callback can fire after Unity has destroyed this component, and the
		// destroyed component compares equal to null.
		if (this == null)
		{
			return;
		}

        //监测下是否还存在
        if (mainPlayer == null)
        {
            return;
        }

		if (npcSelected != null)
		{
			// Distance is checked again on the player's plane. If the walk ended short, for example
			// when blocked, nothing opens.
			Vector3 npcPos = npcSelected.Position;
			npcPos.y = mainPlayer.Position.y;
			float distance = Vector3.Distance(npcPos, mainPlayer.Position);
			if (distance > npcSelected.range)
			{
				return;
			}

			FocusSelectedNPC(false);
		}
	}
	
	/// <summary>
	/// The resume path calls Resume and leaves other NPCs visible. The normal path first checks
	/// IsCanEnter, then hides every other NPC in npcList and enters.
	/// </summary>
	public void FocusSelectedNPC(bool isResume)
	{
		if (npcSelected == null)
		{
			return;
		}

		if (isResume)
		{
			isFocusNPC = true;
			mainPlayer.SetVisible(ObjVisibleLayer.Map, false);
			npcSelected.Resume( npcSelectedIndex );
		}
		else if (npcSelected.IsCanEnter(npcSelectedIndex))
		{
			isFocusNPC = true;
			mainPlayer.SetVisible(ObjVisibleLayer.Map, false);

			if (npcList != null)
			{
				foreach (MapNPC npc in npcList)
				{
					if (npc != npcSelected)
					{
						npc.SetVisible(false);
					}
				}
			}

			if (npcSelectedIndex == -1)
			{
				npcSelected.DoEnter();
			}
			else
			{
				npcSelected.DoEnter(npcSelectedIndex);
			}
		}
	}
	
	/// <summary>
	/// Does nothing unless an NPC is focused. It shows the player again, returns the camera to
	/// follow mode, makes the NPC leave and shows the NPCs again, then reinstalls the click
	/// handlers and shows the map UI.
	/// </summary>
	public void BackToNormal()
	{
		if (!isFocusNPC)
		{
			return;
		}

		if (mainPlayer != null)
		{
			mainPlayer.SetVisible(ObjVisibleLayer.Map, true);
		}

		StopCameraShot();
		
		if (npcSelected != null)
		{
			npcSelected.Leave();
			// npcSelected is cleared before the loop, so the comparison passes for every NPC and
			// all of npcList becomes visible, the left NPC included.
			npcSelected = null;
			foreach(MapNPC npc in npcList)
			{
				if(npc != npcSelected)
				{
					npc.SetVisible(true);
				}
			}
		}

		isFocusNPC = false;
		InitInput();
        UIManager.ShowUI(UIInfo.UIMap);
	}
	
	#region 弹框入口调用
	
	// 种族经典战
	public void ClickStoryNpc(int storyLevelId)
	{
		OnSelMapNPCHandler(GlobeVar.MapNPCHandlerType.StoryLevel, storyLevelId);
	}
	
	#endregion
	
	/// <summary>
	/// Turns the avatar model to face the target on the horizontal plane, adding 180 degrees to the
	/// yaw. IsMoveToNoFaceTo is set before the move starts.
	/// </summary>
	public void BeginMoveTo(Vector3 pos)
	{
		if (mainPlayer != null)
		{
            mainPlayer.IsMoveToNoFaceTo = true;
			Transform avatar = mainPlayer.CharAvatar.GetAvatarModel("Model");
			if (avatar != null)
			{
				Vector3 forward = pos - avatar.position;
				forward.y = 0;
				
				Quaternion face = Quaternion.LookRotation(forward);
				Vector3 eulerAngle = face.eulerAngles;
				
				avatar.localRotation = Quaternion.Euler(0, eulerAngle.y+180, 0);
			}
		}
	}

	private MapNPC[] npcList;

	bool isDraging = false;
	void OnDragStart(GameObject obj)
	{
		
		// Drags that begin over UI are ignored. A drag that starts stops follow mode, and the
		// camera stays where it was dragged until a click sets isFollowing again.
		if (UICamera.Raycast(UICamera.lastEventPosition))
		{
			return;
		}

		if (isFocusNPC)
		{
			return;
		}

		isDraging = true;
		isFollowing = false;
	}
	
	void OnDragUpdate(GameObject obj, Vector2 delta)
	{
		if (!isDraging)
		{
			return;
		}
		
		float dx = delta.x / Screen.width;
		float dy = delta.y / Screen.height;
		// The camera moves against the drag. On a 1920-pixel-wide screen a 192-pixel delta gives
		// dx 0.1, and with dragSpeed 3 the camera x drops by 0.3.
		Vector3 temp = cameraTrans.position - new Vector3(dx, 0, dy) * dragSpeed;
		ClampCamPos(ref temp);
		cameraTrans.position = temp;
	}
	
	void OnDragEnd(GameObject obj)
	{
		isDraging = false;
	}

	public bool camDirty;
	
	Vector3 curVel;
	/// <summary>
	/// curVel is shared with the shot step, so a mode switch carries the current velocity over.
	/// </summary>
	void UpdateCameraFollow()
	{
		if (isFollowing && mainPlayer != null)
		{
			Vector3 startPos = cameraTrans.position;
			Vector3 endPos = GetFollowPos();
			
			ClampCamPos(ref endPos);
			
			cameraTrans.position = Vector3.SmoothDamp(startPos, endPos, ref curVel, cameraFocusSmoothTime);

			cameraTrans.rotation = Quaternion.Lerp(cameraTrans.rotation, cameraStartRot, Time.deltaTime * 5);
			
			if (mainCamera != null)
			{
				float startCamSize = mainCamera.orthographicSize;
				mainCamera.orthographicSize = Mathf.SmoothDamp(startCamSize, cameraSize, ref curOrthographicSizeVel, cameraFocusSmoothTime);
			}
		}
	}

	/// <summary>
	/// Limits x to the left and right markers and z to the bottom and top markers. y is not
	/// changed.
	/// </summary>
	void ClampCamPos(ref Vector3 pos)
	{
		pos.x = Mathf.Clamp(pos.x, camLimitLeft.position.x, camLimitRight.position.x);
		pos.z = Mathf.Clamp(pos.z, camLimitBottom.position.z, camLimitTop.position.z);
	}
	
	Vector3 shotPos;
	Vector3 shotOffset;
	Vector3 lookAtOffset;
	float shotSmoothTime;
	
	bool isShotting;
	/// <summary>
	/// Stores the shot target, offset, look-at offset and smoothing time, then leaves follow mode.
	/// </summary>
	public void StartCameraShot(Vector3 shotPos, Vector3 offset, Vector3 lookAtOffset, float smoothTime)
	{
		this.shotPos = shotPos;
		this.shotOffset = offset;
		this.lookAtOffset = lookAtOffset;
		this.shotSmoothTime = smoothTime;
		isFollowing = false;
		isShotting = true;
	}
	
	/// <summary>
	/// Returning to follow mode also eases the orthographic size back to cameraSize.
	/// </summary>
	public void StopCameraShot()
	{
		isFollowing = true;
		isShotting = false;
	}
	
	void UpdateCameraShot()
	{
		if (!isFollowing && isShotting)
		{
			Vector3 startPos = cameraTrans.position;
			cameraTrans.position = Vector3.SmoothDamp(startPos, shotOffset + shotPos, ref curVel, shotSmoothTime);
		}
	}

	public void StartCameraShot2(Vector3 shotPos,bool imm)
	{
		// Keeps the camera's current height, so the shot moves it only across the ground plane.
		this.shotPos = new Vector3(shotPos.x, cameraTrans.position.y, shotPos.z);
		// An immediate shot uses a near-zero smoothing time, so SmoothDamp arrives within about
		// one frame.
		this.shotSmoothTime = imm ? 0.00001f : cameraFocusSmoothTime;

		isFollowing = false;
		isShotting = true;
	}
	
	public void StartCameraShot3(Vector3 shotPos, float smoothTime)
	{
		this.shotPos = new Vector3(shotPos.x, cameraTrans.position.y, shotPos.z);
		this.shotSmoothTime = smoothTime;
		isFollowing = false;
		this.isShotting = true;
		// The coroutine returns to follow mode after smoothTime plus 3 seconds, for example 3.5 s
		// for a smoothing time of 0.5.
		StartCoroutine(ReBackShot(shotPos));
	}

	IEnumerator ReBackShot(Vector3 shotPos)
	{
		if (MapUI.Ins != null)
		{
			MapUI.Ins.ShowPreview();
		}

		yield return new WaitForSeconds(shotSmoothTime + 3f);

		this.StopCameraShot();

		// 领队恢复
		if (MapUI.Ins != null)
		{
			MapUI.Ins.OpenAdventure();
		}
	}
	
	float curOrthographicSizeVel;
	void UpdateCameraShot2()
	{
		if (!isFollowing && isShotting)
		{
			Vector3 startPos = cameraTrans.position;
			cameraTrans.position = Vector3.SmoothDamp(startPos, shotPos, ref curVel, shotSmoothTime);
            
			float startCamSize = mainCamera.orthographicSize;
			// During a shot the camera zooms toward an orthographic size of 3.3. Follow mode later
			// eases it back to cameraSize.
			mainCamera.orthographicSize = Mathf.SmoothDamp(startCamSize, 3.3f, ref curOrthographicSizeVel, shotSmoothTime);
		}
	}
	
	Vector3 GetFollowPos()
	{
        Vector3 objPos = mainPlayer.Position;
		// For a player at (10,0,4), offset (0,-5) and height 12, the follow position is (10,12,9).
		return new Vector3(objPos.x + followOffset.x, this.cameraHeight, objPos.z - followOffset.y);
	}
	
	/************************************************************************/
	/* 镜头                                                                 */
	/************************************************************************/
	public override bool ShouldEnablePostEffect(ImageEffectBase effect)
	{
		// Bloom is turned off in this scene. Other effects are decided by the base scene.
		if (effect is Bloom)
		{
			return false;
		}
		
		return base.ShouldEnablePostEffect(effect);
	}


    public override IEnumerator CustomLoading()
    {
        // When a valid chapter is cached, the story level UI is pushed before the base loading
        // runs.
        if (StoryLevelUI.cacheData != null && StoryLevelUI.cacheData.chapterId != -1)
            UIManager.ShowUI(UIInfo.StoryLevelUI, null, null, UIStack.StackType.PushAndPop);

        yield return base.CustomLoading();

    }

	private delegate void npcDel(Obj_NPC npc);
}

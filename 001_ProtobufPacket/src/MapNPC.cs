/*
 * A map marker component that builds one handler per serialized parameter entry in Start, and
 * whose visibility and enter flow depend on those handlers. DoEnter() counts the handlers that can
 * show on the map. When exactly one shows and it can enter, it goes straight in; otherwise it
 * opens the selector UI, which calls back DoEnter(index). Entering moves the map camera to the
 * NPC, hides the name board and asks the current handler to show its UI; Resume does the same in
 * resume mode and also creates the model. The preview model is created lazily from LateUpdate once
 * OnWillRenderObject has seen the map scene's main camera render this object, and the name board
 * prefab loads asynchronously with its active state following IsShowNameboard.
 */
using UnityEngine;
using UnityEngine.AI;
using System;
using Games.GlobeDefine;
using Games.LogicObj;
using Games;


public class MapNPC : MonoBehaviour
{
    [HeaderAttribute("地图上显示的模型")]
    public int previewModel = -1;
    /// <summary>
    /// Animation played by ShowModel on the freshly created model, together with the spawn effect.
    /// </summary>
    public int spawnAnimId = 54;
    public float nameBoardXOffset = 0;
    /// <summary>
    /// With nameBoardXOffset, becomes the MapUIItem offset once the name board prefab has loaded.
    /// </summary>
    public float nameBoradYOffset = -60f;
    public int nameDict = -1;
    /// <summary>
    /// When false, Enter returns before the camera shot and before hiding the name board.
    /// </summary>
    public bool allowCameraShot = true;
    /// <summary>
    /// Euler angles for the created character's root transform; modelRot is applied later to its
    /// "Model" child when the avatar finishes loading.
    /// </summary>
    public Vector3 rootRot = new Vector3(0, 180.0f, 0);
    public Vector3 modelRot = new Vector3(0, 0,0);
    public Vector3 cameraOffset = new Vector3(0f, 1f, 3f);
    public Vector3 cameraLookAtOffset = new Vector3(0f, 1f, 0f);
    public float range = 1.0f;
    private bool isShowNameboard = true;
    /// <summary>
    /// The setter pushes the value onto the loaded name board; if the board is still loading,
    /// OnMapUIItemShow applies the stored value when it arrives.
    /// </summary>
    public bool IsShowNameboard
    {
        get
        {
            return isShowNameboard;
        }
        private set
        {
            isShowNameboard = value;
            if (mapUIItem != null)
            {
                mapUIItem.SetActive(isShowNameboard);
            }
        }
    }

    private NavMeshObstacle obstacle;
	public Vector3 Position { get { return CachedTrans.position; } }

	private GameObject mapUIItem;
	private Transform _transform;

	public Transform CachedTrans
	{
		get
		{
			if (_transform == null)
			{
				_transform = transform;
			}
			return _transform;
		}
	}
    /// <summary>
    /// The created preview character; while it is non-null, ShowModel and LateUpdate create nothing
    /// more.
    /// </summary>
    public Obj_Char NPC_Created { get; set; }

    // 地图 NPC 交互功能参数列表

    [Serializable]
    public class HandlerParams
    {
        /// <summary>
        /// Selects the handler subclass in MapNpcHandler.Create; for StoryLevel, intParams[0]
        /// becomes the registration check value.
        /// </summary>
        public GlobeVar.MapNPCHandlerType type;
        public string previewTex;
        public int[] intParams;
        public int nameDic = -1;
    }
    [SerializeField]
    private HandlerParams[] mInitParams;
    /// <summary>
    /// Index-aligned with mInitParams; a slot is null when creation failed, so every reader skips
    /// null entries.
    /// </summary>
    private MapNpcHandler[] mHandlers;
    public MapNpcHandler[] Handlers
    {
        get
        {
            return mHandlers;
        }
    }

    /// <summary>
    /// Matches by reference and returns -1 when the handler is absent or the array is null or
    /// empty.
    /// </summary>
    public int GetHandlerIndex(MapNpcHandler handler)
    {
        if (mHandlers == null || mHandlers.Length == 0)
        {
            return -1;
        }
        for (int i = 0; i < mHandlers.Length; i++)
        {
            if (handler == mHandlers[i])
            {
                return i;
            }
        }
        return -1;
    }

    private void Start()
    {
        obstacle = GetComponent<NavMeshObstacle>();
        if (null != obstacle)
        {
            // Carving cuts the obstacle's footprint out of the navmesh so paths route around the
            // NPC.
            obstacle.carving = true;
        }

        if (mInitParams != null)
        {
            mHandlers = new MapNpcHandler[mInitParams.Length];
            for (int i = 0; i < mHandlers.Length; i++)
            {
                MapNpcHandler handler = MapNpcHandler.Create(this, mInitParams[i]);
                // Create returns null for a null param or an unlisted type; the slot stays null so
                // indexes still line up with mInitParams and the selector items.
                if (handler == null)
                {
                    mHandlers[i] = null;
                    LogModule.ErrorLogFormat("invalid init param index {0}", i);
                }
                else
                {
                    mHandlers[i] = handler;
                }
            }
        }
    }

    public void DoEnter()
    {
        if (Handlers == null || Handlers.Length == 0)
        {
            return;
        }
        // 遍历能显示的功能按钮
        int showCount = 0;
        // Records the first index that can show, not one that can enter; for handlers [null, A
        // shown, B hidden], showCount is 1 and firstEnterable is 1.
        int firstEnterable = -1;
        for (int i = 0; i < mHandlers.Length; i++)
        {
            if (mHandlers[i] != null && mHandlers[i].IsCanShowOnMap())
            {
                showCount++;
                firstEnterable = (firstEnterable == -1) ? i : firstEnterable;
            }
        }

        if (showCount == 0)
        {
            return;
        }
        // 如果只有一个功能，并且至少一个开了，直接进入
        if (showCount == 1 && mHandlers[firstEnterable] != null && mHandlers[firstEnterable].IsCanEnter(true))
        {
            DoEnter(firstEnterable);
            return;
        }

        // 打开选择界面
        UIManager.ShowUI(UIInfo.MapNpcSelector, (bool suc, object param) =>
        {
            // The UI loads asynchronously, so this component may already be destroyed, which the
            // Unity null check catches.
            if (!suc || this == null)
            {
                return;
            }
            if (UIControllerBase<MapNpcSelector>.Instance() == null)
            {
                return;
            }
            UIControllerBase<MapNpcSelector>.Instance().Setup(this);
        }, null, UIStack.StackType.None);
    }

    /// <summary>
    /// -1 makes CurHandler fall back to Handlers[0] through GetHandler.
    /// </summary>
    private int mCurHandlerIndex = -1;

    public void DoEnter(int index)
    {
        // Must be set before Enter and ShowUI, because ShowUI reads CurHandler.
        mCurHandlerIndex = index;

        // 镜头过去
        Enter(false);
        ShowUI(false);
    }
    public void ShowUI(bool resume)
    {
        if (CurHandler == null)
        {
            LogModule.ErrorLogFormat("null handler");
            return;
        }
        CurHandler.ShowUI(resume);
    }

    /// <summary>
    /// Unlike DoEnter, this also calls ShowModel, because the model may not exist yet; the default
    /// of -1 resolves to the first handler.
    /// </summary>
    public void Resume(int index = -1)
    {
        mCurHandlerIndex = index;
        Enter(true);
        ShowUI(true);
        ShowModel();
    }

    public int CurHandlerIndex { get { return mCurHandlerIndex; } }
    public MapNpcHandler CurHandler { get { return GetHandler(mCurHandlerIndex); } }

    public void Refresh()
    {
        if (!IsCanShowOnMap())
        {
            gameObject.SetActive(false);
            return;
        }

        gameObject.SetActive(true);
        // A renderer is needed for Unity to call OnWillRenderObject, which drives lazy model
        // creation.
        Utils.TryAddComponent<MeshRenderer>(gameObject);
    }

    public void SetVisible(bool val)
    {
        // Does nothing until the model exists; otherwise hides or shows the model on the map layer
        // and the name board together.
        if (NPC_Created != null)
        {
            NPC_Created.SetVisible(ObjVisibleLayer.Map, val);
            IsShowNameboard = val;
        }
    }

    protected virtual void Enter(bool resume)
    {
        if (!allowCameraShot)
        {
            return;
        }
        MapScene mapScene = GameManager.CurScene as MapScene;
        if (mapScene != null)
        {
            mapScene.StartCameraShot2(this.Position, resume);
        }

        // Leave restores the name board.
        IsShowNameboard = false;
    }

    public virtual void Leave()
    {
        IsShowNameboard = true;
    }

    public UIPathData GetMapUIItemUIInfo()
    {
        return UIInfo.MapHeadInfo;
    }

    /// <summary>
    /// Callback of AssetManager.LoadHeadInfoPrefab; the load is asynchronous, so the object and
    /// this component are checked again.
    /// </summary>
    void OnMapUIItemShow(GameObject go)
    {
        if (go == null)
        {
            return;
        }
        if (this == null)
        {
            return;
        }

        this.mapUIItem = go;
        var nameBoard = go.GetComponent<NameBoard>();
        if (nameBoard != null)
        {
            nameBoard.lookAtCamera = false;
            nameBoard.m_CacheTransform.Rotate(Vector3.right,90f);
        }

        MapUIItem mapHeadInfo = go.GetComponent<MapUIItem>();
        if (mapHeadInfo != null)
        {
            mapHeadInfo.OnLoaded(this);
            mapHeadInfo.offset = new Vector2(nameBoardXOffset, nameBoradYOffset);
        }

        // Applies the current flag, since SetVisible or Enter may have changed it while the prefab
        // was loading.
        go.SetActive(IsShowNameboard);

        if (GameManager.CurScene != null)
        {
            if (GameManager.CurScene is MapScene)
            {
                MapScene mapScene = (MapScene)GameManager.CurScene;
                // While the map focuses on another NPC, this newly shown model and board are
                // hidden straight away.
                if (mapScene.IsFocusNPC)
                {
                    if (this != mapScene.NpcSelected)
                    {
                        SetVisible(false);
                    }
                }
            }
        }
    }

    public virtual void ShowModel()
    {
        if (NPC_Created != null)
        {
            return;
        }
        Obj_Char obj = null;
        // The created object starts at this marker's position, and then its root and avatar
        // transforms are set explicitly.
        obj = ObjManager.CreateMapNPC(new Obj_Init_Data { m_nModelID = previewModel, m_CreatePos = Position }, String.Empty);
		if (obj != null && obj.AvatarTrans != null)
		{
            obj.Position = Position;
            obj.ObjTransform.rotation = Quaternion.Euler(rootRot);
			obj.AvatarTrans.localRotation = Quaternion.Euler(-70f, 0f, 0f);
			obj.AvatarTrans.localPosition = new Vector3(0f, 1.5f, 0f);
			// Applies modelRot to the "Model" child once the avatar load finishes.
			obj.OnLoadOver = OnLoadAvatarOver;
			obj.PlayAnim(spawnAnimId, true, true);
			obj.PlaySpawnEffect();
			UIPathData uiInfo = GetMapUIItemUIInfo();
			if (uiInfo != null && previewModel != -1)
			{
				AssetManager.LoadHeadInfoPrefab(GetMapUIItemUIInfo(), obj.gameObject, this.name, OnMapUIItemShow);
			}
		}

		// Assigned even when creation failed, so a null result lets LateUpdate try again on a
		// later viewed frame.
		NPC_Created = obj;
	}

	private void OnLoadAvatarOver(Obj_Char objChar)
	{
		if (objChar == null)
		{
			return;
		}

		Transform modelTrans = objChar.CharAvatar.GetAvatarModel("Model");
		if (modelTrans != null)
		{
			modelTrans.localRotation = Quaternion.Euler(modelRot);
		}
	}
    
    private void OnWillRenderObject()
    {
        if (firstFrame)
        {
            return;
        }

        MapScene mapScene = GameManager.CurScene as MapScene;
        if (mapScene == null)
        {
            return;
        }

        // Only the map's main camera counts, so other cameras rendering this object do not trigger
        // model creation.
        if (Camera.current == mapScene.mainCamera)
        {
            isViewed = true;
        }
    }

    private bool firstFrame = true;
    private bool isViewed = false;

    /// <summary>
    /// Rendering happens after LateUpdate, so a view flagged while frame N renders is consumed here
    /// in frame N+1; the flag is then cleared, so only the latest rendered frame counts.
    /// </summary>
    void LateUpdate()
    {
        // When no handler can show, firstFrame is not cleared either, so the one-frame delay
        // starts over when one becomes showable.
        if (!IsCanShowOnMap())
        {
            return;
        }

        if (NPC_Created != null)
        {
            return;
        }

        if (firstFrame)
        {
            firstFrame = false;
            return;
        }

        if (isViewed)
        {
            ShowModel();
        }
        isViewed = false;
    }

    public bool IsCanShowOnMap()
    {
        if (Handlers == null)
        {
            return false;
        }
        foreach (MapNpcHandler handler in Handlers)
        {
            if (handler == null)
            {
                continue;
            }
            if (handler.IsCanShowOnMap())
            {
                return true;
            }
        }
        return false;
    }
    // index == -1 : 全部合并判断
    public bool IsCanEnter(int index = -1)
    {
        if (index == -1)
        {
            int enterCount = 0;
            foreach (MapNpcHandler handler in Handlers)
            {
                if (handler == null)
                {
                    continue;
                }
                if (handler.IsCanShowOnMap() && handler.IsCanEnter(false))
                {
                    enterCount++;
                }
            }
            if (enterCount == 0 && Handlers.Length > 0 && Handlers[0] != null)
            {
                // show tips
                Handlers[0].IsCanEnter(true);
            }
            return enterCount > 0;
        }

        MapNpcHandler mnh = GetHandler(index);
        // An out-of-range index falls back to Handlers[0] through GetHandler.
        return mnh != null && mnh.IsCanEnter(true);
    }

    public MapNpcHandler GetHandler(GlobeVar.MapNPCHandlerType type)
    {
        if (Handlers == null || Handlers.Length == 0)
        {
            return null;
        }
        // 根据类型获取第0个功能
        if (type == GlobeVar.MapNPCHandlerType.None)
        {
            // None returns slot 0 as it is, even when that slot is null.
            return Handlers[0];
        }
        foreach (MapNpcHandler handler in Handlers)
        {
            if (handler == null)
            {
                continue;
            }
            if (handler.GetType() == type)
            {
                return handler;
            }
        }
        return null;
    }

    public MapNpcHandler GetHandler(int index)
    {
        if (Handlers == null || Handlers.Length == 0)
        {
            return null;
        }
        // Both -1 and any index past the end map to Handlers[0]; for example, index 5 with 2
        // handlers gives Handlers[0].
        if (index < 0 || index >= Handlers.Length)
        {
            return Handlers[0];
        }
        return Handlers[index];
    }

}

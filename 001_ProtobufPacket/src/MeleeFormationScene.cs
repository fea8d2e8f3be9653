/*
 * Builds and runs a melee formation display scene where card models stand at fixed points and show
 * head badges. On entry, LoadPoint reads the model, look-at and camera points from a loaded
 * prefab. OnEnterScene then builds one empty node per model point and sets up the camera.
 * SetNPCModel and DestoryFakeObj place and remove one model per position, keyed by slot index in
 * _CardFake and _cardDic. Update keeps calling RefreshHeadInfo, which binds each model's
 * NpcConversionHeadInfo to its card until _init is set. OnLeaveScene destroys the nodes and
 * restores the main player's visibility.
 */
using App;
using Framework;
using Games;
using GameUI;
using Games.Configure;
using Games.LogicObj;
using Games.Table;
using UnityEngine;
using System;
using System.Collections.Generic;

public class MeleeFormationScene : LobbyScene
{
    /// <summary>
    /// Left null when LoadPoint finds no point list; OnEnterScene then stops before building
    /// anything past ModelRoot.
    /// </summary>
    private List<Vector3> _modelPos; //模型坐标列表

    private List<Vector3> _lockAtPos = new List<Vector3>(); //目标坐标列表

    private List<GameObject> _modelGo = new List<GameObject>(); //模型列表

    private List<GameObject> _lockAtGo = new List<GameObject>(); //停靠目标列表

    private const int NPC_LAYER = 10; //设置NPC层级
    private GameObject _modelRoot; //设置模型根节点
    private GameObject _loockAtRoot; //停靠目标根节点

    private GameObject _cameraLockAtObj; //上帝视角(聚焦坐标)
    private Vector3 _cameraLockAtPos = Vector3.zero;//上帝视角(聚焦坐标)

    /// <summary>
    /// Keyed by slot index; DestoryFakeObj relies on this to find the model it removes.
    /// </summary>
    private Dictionary<int, Obj_NPC> _CardFake = new Dictionary<int, Obj_NPC>();//当前阵位假模型
    
    private const float UPDATE_TIME = 1.0f;
    private const int NPC_HEADFLAG_INDEX = 25;

    /// <summary>
    /// Written here but not read anywhere in this class.
    /// </summary>
    private float _passTime = UPDATE_TIME;

	/// <summary>
	/// Set by RefreshHeadInfo and cleared by DestoryFakeObj; while true, Update skips the refresh.
	/// </summary>
	private bool _init = false;

    private const int AsyncPVPRobotTeleportId = 12;
    /// <summary>
    /// Head components already bound to a slot. RefreshHeadInfo uses it to re-init a slot instead
    /// of looking the component up again.
    /// </summary>
    private Dictionary<int, NpcConversionHeadInfo> _npcHeadConversionHeadInfo = new Dictionary<int, NpcConversionHeadInfo>();//本场景内假激活卡牌数据
	private Dictionary<int,Card> _cardDic = new Dictionary<int,Card>();

	private const int NpcEffect = 873;

    private const string MeleePointStr = "MeleePoint";
    private const string MeleeLookAtPointStr = "LookAtPoint";
    private const string MeleeCameraPosPath = "CameraAtPoint";
    private const string MeleePosPath = "ScenePoint/MeleePointRoot";
	/// <summary>
	/// 获取场景类型
	/// </summary>
	/// <returns></returns>
    public override GlobeDefine.SCENETYPE GetSceneType()
    {
        return GlobeDefine.SCENETYPE.MELEE;
    }

    public override void Init()
    {
        base.Init();
    }

    /// <summary>
    /// 初始化头顶对象池
    /// </summary>
    public override void InitNameBorad()
    {
        // Reuses an existing root if one is already in the scene, and only loads the prefab under
        // UIRoot when none is found.
        GameObject battleNameBoardRoot = GameObject.Find("BattleNameBoardRoot");
        if (battleNameBoardRoot == null)
        {
            battleNameBoardRoot = AssetManager.LoadObj("Logic/BattleNameBoardRoot", UIRoot.transform, "BattleNameBoardRoot", false);
        }

        if (null != battleNameBoardRoot)
        {
            m_BattleNameBoardRoot = battleNameBoardRoot.transform;
        }

        // An existing pool is emptied and kept, so the 128-slot pool is only created when there is
        // none yet.
        if (null != m_NameBoardPool)
        {
            m_NameBoardPool.ClearAllPool();
        }

        if (null == m_NameBoardPool && null != m_BattleNameBoardRoot)
        {
            m_NameBoardPool = new GameObjectPool("HeadInfo", m_BattleNameBoardRoot, 128);
        }
    }

    /// <summary>
    /// 特殊处理类场景进入时(此时 对象已创建,可以设置对象一些属性,例如设置相机朝向,隐藏对象,设置场景角色的初始位置等等情况)
    /// </summary>
    /// <param name="bSameSceneResource"></param>
    public override void OnEnterScene(bool bSameSceneResource)
    {
        base.OnEnterScene(bSameSceneResource);


        // The main player is hidden on entry; OnLeaveScene makes it visible again under the same
        // condition.
        if (ObjManager.MainPlayer != null && LoginData.user != null)
            ObjManager.MainPlayer.SetVisible(GlobeDefine.ObjVisibleLayer.CullObjOcclude, false);

        //停靠点，以及镜头视角坐标较种，主动查找
        LoadPoint();

        _modelRoot = new GameObject("ModelRoot");
        _modelRoot.layer = NPC_LAYER;
        //初始化Model模型节点坐标
        if (_modelPos == null)
            return;
        for (int i = 0; i < _modelPos.Count; i++)
        {
            GameObject model = new GameObject(i.ToString());
            model.transform.parent = _modelRoot.transform;
            model.transform.position = _modelPos[i];
            model.layer = NPC_LAYER;
            _modelGo.Add(model);
        }

        //初始化LookAt模型节点坐标
        _loockAtRoot = new GameObject("LoockAtRoot");
        for (int i = 0; i < _lockAtPos.Count; i++)
        {
            GameObject lockAt = new GameObject(i.ToString());
            lockAt.transform.parent = _loockAtRoot.transform;
            lockAt.transform.position = _modelPos[i]; //这里选择modelpos坐标, 而不是lookat坐标(因为要看向坐标和lockat不同, 方便控制模型角度)
            lockAt.layer = NPC_LAYER;
            _lockAtGo.Add(lockAt);
        }

        //上帝视角(聚焦位置)
        _cameraLockAtObj = new GameObject("CameraLockAtPos");
        // The camera focus object stays at the origin unless at least one look-at node was built.
        if (_lockAtGo.Count > 0)
        {
            _cameraLockAtObj.transform.position = _cameraLockAtPos;
        }

        InitCamera();
    }

    /// <summary>
    /// 通知叛离本场景
    /// </summary>
    public override void OnLeaveScene()
    {
        // The name board root is destroyed before base.OnLeaveScene runs.
        if (null != BattleNameBoardRoot)
        {
            GameObject.DestroyImmediate(BattleNameBoardRoot.gameObject);
        }

        base.OnLeaveScene();

        if (_modelPos != null) { _modelPos.Clear(); }
        for (int i = 0; i < _modelGo.Count; ++i)
        {
            GameObject tempGo = _modelGo[i];
            if (tempGo != null) { GameObject.DestroyImmediate(tempGo); }
        }
        _modelGo.Clear();
        GameObject.DestroyImmediate(_modelRoot);

        for (int i = 0; i < _lockAtGo.Count; ++i)
        {
            GameObject tempGo = _lockAtGo[i];
            if (tempGo != null) { GameObject.DestroyImmediate(tempGo); }
        }
        _lockAtGo.Clear();
        if (_loockAtRoot != null) { GameObject.DestroyImmediate(_loockAtRoot); }

        if (ObjManager.MainPlayer != null && LoginData.user != null)
            ObjManager.MainPlayer.SetVisible(GlobeDefine.ObjVisibleLayer.CullObjOcclude, true);
    }

    /// <summary>
    /// 加载游戏UI
    /// </summary>
    public override void OnLoadGameUI()
    {
        UIManager.ShowUI(UIInfo.CenterNoticeEx);
        UIManager.ShowUI(UIInfo.RollNotice);


        InitUI();
    }

    /// <summary>
    /// 关闭游戏UI
    /// </summary>
    public override void OnCloseGameUI()
    {
        UIManager.CloseUI(UIInfo.MeleeRoot);
    }

    protected override void Update()
    {
        base.Update();

		// Head badge refresh stops once RefreshHeadInfo has set _init, until DestoryFakeObj removes
		// a model and clears it; HideAllNPCEffect is the only other caller meanwhile.
		if (_init)
			return;

		RefreshHeadInfo();
    }


    private void InitUI()
    {
        Tab_MeleeGeneric generic = GameManager.PlayerDataPool.MeleeGeneric.CurTabMelee;
        if (generic == null)
            return;
        int type = generic.Type;
        // Only type 1 opens MeleeRoot; any other type shows no melee UI.
        switch (type)
        {
            case 1:
                UIManager.ShowUI(UIInfo.MeleeRoot);
                break;
            default:
                break;
        }
    }

    private void LoadPoint()
    {
		// The prefab is only a carrier for point lists; it is destroyed once the positions are
		// copied out.
		GameObject modelRoot = AssetManager.LoadObj(MeleePosPath);
		if (null == modelRoot)
		{
			return;
		}

		ScenePosList[] pointLst = modelRoot.GetComponentsInChildren<ScenePosList>();

		foreach (ScenePosList tarPosList in pointLst)
		{
			if (tarPosList.name == MeleePointStr)
			{
				// Taken as returned, even if null or empty; the look-at and camera lists below
				// only replace their defaults when they hold at least one point.
				_modelPos = tarPosList.GetPosList();
			}
			else if (tarPosList.name == MeleeLookAtPointStr)
			{
                List<Vector3> tmpList = tarPosList.GetPosList();
                if (tmpList != null && tmpList.Count >= 1)
                {
                    _lockAtPos = tmpList;
                }
			}
			else if (tarPosList.name == MeleeCameraPosPath)
			{
                List<Vector3> tmpList = tarPosList.GetPosList();

                if (tmpList != null && tmpList.Count >= 1)
                {
                    // Only the first camera point is used; any later points are ignored.
                    _cameraLockAtPos = tmpList[0];
                }
			}
		}

		GameObject.Destroy(modelRoot);
    }

	/// <summary>
	/// 设置npc模型
	/// </summary>
	public void SetNPCModel(Card card , int Pos)
	{
		if (card == null)
			return;

		// Pos must index both the model nodes and the look-at points, because the model is placed
		// at one and turned toward the other.
		if (Pos < 0 || Pos >= _modelGo.Count)
			return;

		if (Pos >= _lockAtPos.Count)
			return;

        GameObject modelGo = _modelGo[Pos];
		Obj_Init_Data init_data = new Obj_Init_Data();
		init_data.m_CreatePos = modelGo.transform.position; 
        init_data.m_nModelID = card.GetCharModelId(); init_data.m_nDyeColorId = -1; init_data.m_OrnamentEffectTabId = -1;
		// Clears an existing model in this slot, and its card and head entries, before the new one
		// is made.
		if (_CardFake.ContainsKey(Pos))
		{
			DestoryFakeObj(Pos);
		}

        Obj_NPC obj_fake = ObjManager.CreateNPC(init_data, "NPCModel");
		if (null == obj_fake)
		{
			return;
		}

        obj_fake.name = Pos.ToString();
		obj_fake.ObjTransform.parent = _modelGo[Pos].transform;
		obj_fake.InitConversionBoard(false);
		//这里是模型坐标的兄弟节点进行看向坐标操作, 而不是lookat坐标(因为要看向坐标和lockat不同, 方便控制模型角度)
        obj_fake.ObjTransform.LookAt(_lockAtPos[Pos]);
		obj_fake.PlaySummon(false);

		// An existing card entry for Pos is kept, not overwritten; DestoryFakeObj drops the entry
		// only when it removes a non-null model.
		if (_cardDic != null && !_cardDic.ContainsKey(Pos))
		{
			_cardDic[Pos] = card;
		}

		_CardFake[Pos] = obj_fake;

		// The same effect plays here on spawn and in DestoryFakeObj on removal.
		if (GameManager.CurScene != null)
			GameManager.CurScene.PlayEffect(NpcEffect, obj_fake.transform.position, true);

	}

	public void DestoryFakeObj(int Pos)
	{
		if (!_CardFake.ContainsKey(Pos))
			return;

        Obj_NPC obj_fake = _CardFake[Pos];//回收
		if (null != obj_fake)
		{
			if (GameManager.CurScene != null)
				GameManager.CurScene.PlayEffect(NpcEffect, obj_fake.ObjTransform.position, true);

            ObjManager.RemoveObj(obj_fake);
            if(_CardFake.ContainsKey(Pos))
            {
                _CardFake.Remove(Pos);
            }

			if (_cardDic != null && _cardDic.ContainsKey(Pos))
			{
				_cardDic.Remove(Pos);
			}

			_npcHeadConversionHeadInfo.Remove(Pos);
			// Clearing _init makes Update run RefreshHeadInfo again, so the remaining slots get
			// re-initialised.
			_init = false;
		}
	}

    /// <summary>
    /// 初始化镜头
    /// </summary>
    private void InitCamera()
    {
        Tab_SceneClass cameraTable = TableManager.GetSceneClassByID(GameManager.RunningScene, 0);
		if (cameraTable == null)
			return;

		if (GameManager.CameraManager == null)
			return;

        // Uses the camera config from the scene row with index 0. The follow target is set in the
        // callback, so it is applied once the parameter change completes.
        GameManager.CameraManager.CameraChangeParam(cameraTable.CameraCfgID, 0.0f, () =>
        {
            GameManager.CameraManager.FollowTarget = _cameraLockAtObj.transform;

        });

        // Locks camera dragging so the view stays on the formation focus point.
        GameManager.CameraManager.IsDragLock = true;
    }

    private void RefreshHeadInfo()
    {
        // Starts at 1 and grows only when a head component is bound for the first time. Slots that
        // are re-initialised do not count, so _init is set only when one call binds at least four
        // new slots (1 + 4 = 5).
        int nCount = 1;
        foreach (var item in _CardFake)
        {
            if (item.Value == null)
                continue;

            if (item.Value.HeadInfo == null)
                continue;

            // Skips models without a card record, since Init needs the slot's card.
            if (!_cardDic.ContainsKey(item.Key))
                continue;

            //已经存在相应的组件
            if (_npcHeadConversionHeadInfo.ContainsKey(item.Key))
            {
                NpcConversionHeadInfo headInfo = _npcHeadConversionHeadInfo[item.Key];
                if (headInfo != null && null != _cardDic[item.Key])
                {
                    headInfo.Init(_cardDic[item.Key]);
                }
            }
            else
            {
                GameObject headGameObj = item.Value.HeadInfo;
                //第一次
                if (headGameObj != null)
                {
                    NpcConversionHeadInfo headInfo = headGameObj.GetComponent<NpcConversionHeadInfo>();
                    if (headInfo != null)
                    {
                        _npcHeadConversionHeadInfo[item.Key] = headInfo;
                        // _cardDic[item.Key] is known to exist here because of the ContainsKey
                        // check above.
                        headInfo.Init(_cardDic[item.Key]);
                        nCount++;
                    }
                }
            }
        }
        if (nCount >= 5)
            _init = true;
    }

    public void ShowAllNPCEffect()
    {
        foreach (var item in _npcHeadConversionHeadInfo)
        {
            if (item.Value != null)
                item.Value.PlayEffect();
        }
    }

    public void HideAllNPCEffect()
    {
        foreach (var item in _npcHeadConversionHeadInfo)
        {
            if (item.Value != null)
                item.Value.StopEffect();
        }
        // Refreshing after stopping the effects re-inits every bound head with its card, even
        // while _init is set.
        RefreshHeadInfo();
    }
}

/*
 * Two scenes are defined here: an asynchronous PvP lobby that places up to eight robot NPCs around
 * a central point, and the battle scene that builds and runs a battle controller. The lobby, on
 * entry, reads marker positions from a prefab, carves nav-mesh walls, spawns unlocked robots and
 * sends an enter-battle packet when the player reaches one. Once a second it refreshes each
 * robot's timer text, aura and head marker from the shared robot data. The battle scene picks a
 * controller type from the current enter-battle packet and copies the packet into it. It then
 * drives the controller's loading and running coroutines and tears all battle objects and UI down
 * on leave.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games;
using Games.Logic;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;
using System;
using Games.LogicObj;
using GUIEffectManager;

public class AsyncPVPSceneRobot : LobbyScene
{
    /// <summary>
    /// Interval in seconds between robot state refreshes in Update.
    /// </summary>
    const float MAX_REFRESH_TIME = 1.0f;
    /// <summary>
    /// Accumulates frame time until it reaches MAX_REFRESH_TIME, then resets to zero.
    /// </summary>
    float _passTime = 0;
    /// <summary>
    /// Filled from the "robotplayerpoint" marker list; slot i of RefreshModels spawns at
    /// spawnPoints[i].
    /// </summary>
    List<Vector3> spawnPoints;
    /// <summary>
    /// Point that robots and obstacle walls turn toward; stays at the origin until a "lookatpoint"
    /// marker list supplies it.
    /// </summary>
    Vector3 _LookAtPoint = Vector3.zero;
    /// <summary>
    /// Keyed by slot index 0 to 7; a slot that already has an entry is skipped, so repeated
    /// RefreshModels calls do not duplicate robots.
    /// </summary>
    Dictionary<int, Obj_NPC> _createdPlayerList = new Dictionary<int, Obj_NPC>();   //  已生成的Robot
    /// <summary>
    /// Grade aura per slot, written by PlayNpcEffect and toggled on or off by Update.
    /// </summary>
    Dictionary<int, GameObject> _effects = new Dictionary<int, GameObject>();
    const string _sceneEffect = "e_scene_luoyang_bagua";

    private const int AsyncPVPRobotTeleportId = 11;
    private const int _MAX_PLAYER_COUNT = 8;

    public override GlobeDefine.SCENETYPE GetSceneType()
    {
        return GlobeDefine.SCENETYPE.ASYNCPVPROBOT;
    }

    AsyncPVPRobotData _PvpRobotData = null;
    /// <summary>
    /// 场景初始化
    /// </summary>
    public override void Init()
    {
        base.Init();
        // Robot timers and states are read from this shared data object in Update.
        _PvpRobotData = GameManager.PlayerDataPool.m_AsyncPVPRobot;
        // Appear effects go 0.1 below the spawn point and the aura is raised 0.1 again in
        // PlayNpcEffect. So a spawn at y = 5 shows the appear effect at 4.9 and the aura at 5.0.
        _effectOffset = new Vector3(0, 0.1f, 0);
    }

    const int NPC_HEADFLAG_INDEX = 25;

    /// <summary>
    /// Same slot keys as _createdPlayerList; Update iterates this map to refresh each robot.
    /// </summary>
    public Dictionary<int, Games.LogicObj.Obj_NPC> npcDic = new Dictionary<int, Obj_NPC>();

    public Dictionary<int, NpcHeadInfoLogic> npcHead = new Dictionary<int, NpcHeadInfoLogic>();   //  为了加特效的脚本，需要挂在一个gameobject上

    protected override void Update()
    {
        base.Update();
        // Throttle: at 60 frames per second about 60 frames pass before the body below runs once;
        // overshoot past one second is discarded by the reset.
        _passTime += Time.deltaTime;
        if (_passTime < MAX_REFRESH_TIME) return;
        _passTime = 0;

        foreach (var npk in npcDic)
        {
            if (npk.Value == null)
                continue;

            if (npk.Value.NpcHeadInfoLogic == null)
                return;

            // The timer text comes from the robot data for this slot.
            npk.Value.NpcHeadInfoLogic.RefreshNpcState(_PvpRobotData.GetTimeToString(npk.Key));
            // The state is read once per robot and drives both the aura and the head marker below.
            ASYNC_PVP_ROBOT_NPC_STATE state = _PvpRobotData.GetNPCState(npk.Key);

            // 显示/隐藏特效
            if (_effects.ContainsKey(npk.Key))
            {
                GameObject effect = _effects[npk.Key];
                if (effect != null)
                {
                    // The aura is visible only while the robot is Open; cooling or any other state
                    // hides it.
                    effect.gameObject.SetActive(state == ASYNC_PVP_ROBOT_NPC_STATE.Open);
                }
            }

            // 隐藏头顶的东西
            if (npcHead.ContainsKey(npk.Key))
            {
                NpcHeadInfoLogic nhil = npcHead[npk.Key];
                if (nhil != null)
                {
                    // Open robots get the enlarged head marker; cooling robots are greyed.
                    nhil.SetScale(state == ASYNC_PVP_ROBOT_NPC_STATE.Open);
                    nhil.SetGray(state == ASYNC_PVP_ROBOT_NPC_STATE.COOLING);
                }
            }
            else
            {
                if(npk.Value.HeadInfo != null)
                {
                    // The head-info component is looked up once and cached, so later ticks take
                    // the branch above. A null result is cached too, and from then on that robot's
                    // marker is left untouched.
                    npcHead[npk.Key] = npk.Value.HeadInfo.GetComponent<NpcHeadInfoLogic>();
                    NpcHeadInfoLogic nhil = npcHead[npk.Key];
                    if (nhil != null)
                    {
                        nhil.SetScale(state == ASYNC_PVP_ROBOT_NPC_STATE.Open);
                        nhil.SetGray(state == ASYNC_PVP_ROBOT_NPC_STATE.COOLING);
                    }
                }
            }
        }
    }

    Vector3 _effectOffset;

    public override void OnEnterScene(bool bSameSceneResource)
    {
        // NPCs are created and the player positioned before markers are read; RefreshModels runs
        // last because it needs spawnPoints and _LookAtPoint.
        base.OnEnterScene(bSameSceneResource);

        //生成NPC
        CreateCurrentSceneAllCommonNPC();

        // 玩家状态
        if (Games.LogicObj.ObjManager.MainPlayer != null && LoginData.user != null)
        {
            // 玩家的位置
            Tab_TeleportPoint tp = TableManager.GetTeleportPointByID(AsyncPVPRobotTeleportId, 0);
            // Without teleport point 11 in the table, the player falls back to the position stored
            // in the login data.
            if (tp == null)
            {
                Games.LogicObj.ObjManager.ForceSetObjPos(
                Games.LogicObj.ObjManager.MainPlayer,
                LoginData.user.posX,
                LoginData.user.posZ, 0);
            }
            else
            {
                Games.LogicObj.ObjManager.ForceSetObjPos(
                Games.LogicObj.ObjManager.MainPlayer,
                tp.PosX,
                tp.PosZ, 0);
            }
        }

        // 加载寻路点
        GameObject g = AssetManager.LoadObj("ScenePoint/AsyncPVPPoint", string.Empty); 
        if (g != null)
        {
            ScenePosList[] point_list = g.GetComponentsInChildren<ScenePosList>();
            foreach (var plist in point_list)
            {
                // Names are compared in lower case, so "LookAtPoint" and "lookatpoint" match
                // alike.
                string nameLower = plist.name.ToLower();
                if (nameLower == "robotplayerpoint")
                {
                    spawnPoints = plist.GetPosList();
                }
                else if (nameLower == "lookatpoint")
                {
                    List<Vector3> ps = plist.GetPosList();
                    if (ps != null && ps.Count >= 1)
                    {
                        _LookAtPoint = ps[0];
                        // The scene effect is placed 0.3 below the look-at point.
                        this.PlayEffect(_sceneEffect, _LookAtPoint - new Vector3(0, 0.3f, 0));
                    }
                }
                else if (nameLower == "obstaclepoint")
                {
                    List<Vector3> ps = plist.GetPosList();
                    if (ps != null && ps.Count >= 1)
                    {
                        foreach (var addPs in ps)
                        {
                            GameObject go = new GameObject("ObstaclePoint");
                            go.transform.position = addPs;
                            // Each wall turns toward the current _LookAtPoint. If the look-at list
                            // is read after this list, these walls face the origin instead.
                            go.transform.LookAt(_LookAtPoint);
                            UnityEngine.AI.NavMeshObstacle obs = go.TryAddComponent<UnityEngine.AI.NavMeshObstacle>();
                            if (obs != null)
                            {
                                // Carving cuts a 100 by 100 by 10 box out of the nav mesh, so
                                // paths route around these walls.
                                obs.size = new Vector3(100, 100, 10);
                                obs.carving = true;
                            }
                            // Kept so OnLeaveScene can destroy them; they are not children of the
                            // destroyed prefab.
                            _obstaclePointObjs.Add(go);
                        }
                    }
                }
            }
            GameObject.Destroy(g);
        }

        RefreshModels();
    }

    List<GameObject> _obstaclePointObjs = new List<GameObject>();

    public override void OnLeaveScene()
    {
        base.OnLeaveScene();
        //删除障碍优化寻路点
        if (_obstaclePointObjs != null)
        {
            foreach (var optPoint in _obstaclePointObjs)
            {
                // Immediate destruction removes the carved walls before the next scene's
                // navigation uses the mesh.
                GameObject.DestroyImmediate(optPoint);
            }
            _obstaclePointObjs.Clear();
        }
    }

    public override void OnLoadGameUI()
    {
        UIManager.ShowUI(UIInfo.CenterNoticeEx, null);
        UIManager.ShowUI(UIInfo.RollNotice, null);
        UIManager.ShowUI(UIInfo.AsyncPVPRobotRoot, null);
        UIManager.ShowUI(UIInfo.JoyStick, OnOpenJoystick);

        // The pending special UI is loaded only when a type is queued and the scene is not a
        // battle.
        if (SpecialUIManager.s_openUIType != SpecialUIManager.ENUM_UITYPE.ENUM_UITYPE_NONE &&
            IsBattle() == false)
        {
            SpecialUIManager.LoadSpecialUIProcess();
        }
    }
    
    /// <summary>
    /// Callback for the joystick UI load; nothing happens if loading failed or no controller
    /// instance exists.
    /// </summary>
    void OnOpenJoystick(bool bSuccess, object o)
    {
        if (!bSuccess || JoyStickController.Instance() == null)
        {
            return;
        }

        // In story mode the rocker is hidden; otherwise it is shown.
        if (GameManager.storyManager.StoryMode)
        {
            JoyStickController.ShowRocker(false,false);
        }
        else
        {
            JoyStickController.ShowRocker(
                true, false);
        }
    }

    public override void OnCloseGameUI()
    {
        UIManager.CloseUI(UIInfo.CenterNoticeEx);
        UIManager.CloseUI(UIInfo.RollNotice);
        UIManager.CloseUI(UIInfo.AsyncPVPRobotRoot);        
        UIManager.CloseUI(UIInfo.JoyStick);
        UIManager.CloseUI(UIInfo.QuickIntercourseRoot);
    }

    private void RefreshModels()
    {
        // Unity's overloaded equality makes this true once the component has been destroyed, such
        // as when this runs after the scene has gone.
        if (this == null)
        {
            return;
        }

        // While the buff-purchase controller exists, no robots are spawned.
        if (AsyncPVPBuyBuffController.Ins != null)
        {
            return;
        }

        if (GameManager.PlayerDataPool == null)
        {
            return;
        }

        if (GameManager.PlayerDataPool.PlayerHeroData == null)
        {
            return;
        }

        HeroData hero = GameManager.PlayerDataPool.PlayerHeroData;

        // Slots 0 to 7 are checked in order. A slot is skipped when its table row is missing, the
        // hero's level is below its open level, or its robot already exists.
        for (int i = 0; i < _MAX_PLAYER_COUNT; ++i)
        {
            List<Tab_AsyncPVPRobotsNpc> lst = TableManager.GetAsyncPVPRobotsNpcByID(i);
            if (lst == null || lst.Count <= 0)
            {
                continue;
            }
            
            Tab_AsyncPVPRobotsNpc npc = lst[0];
            if (npc == null)
            {
                continue;
            }

            // Example: with OpenLevel 30, a level-29 hero skips the slot; at level 30 it spawns.
            if (hero.Level < npc.OpenLevel)
            {
                continue;
            }

            Obj_Init_Data init = new Obj_Init_Data();
            init.m_CreatePos = spawnPoints[i];
            init.m_nModelID = npc.ModelID;
            init.m_nDyeColorId = -1;
            init.m_OrnamentEffectTabId = -1;

            if (_createdPlayerList.ContainsKey(i))
            {
                continue;
            }

            Obj_NPC tmpobj = Games.LogicObj.ObjManager.CreateNPC(init, npc.Name);
            if (tmpobj == null)
            {
                continue;
            }

            // The slot index is stored as the object name; the arrival handler parses it back to
            // know which robot was reached.
            tmpobj.name = i.ToString();
            tmpobj.InitNameBoard(true);
            tmpobj.FaceTo(_LookAtPoint);

            _createdPlayerList[i] = tmpobj;

            tmpobj.RoleName = npc.Name;
            tmpobj.NpcHeadFlagIndex = NPC_HEADFLAG_INDEX;
            tmpobj.BoardState = MissionBoardState.MISSION_CANACCEPTED;

            if (tmpobj.HeadInfo != null)
            {
                NpcHeadInfoLogic nhil = tmpobj.HeadInfo.GetComponent<NpcHeadInfoLogic>();
                if (nhil != null)
                {
                    nhil.ShowRoleName();
                }
            }

            // The handler returns true on every path. During the battle cooldown it sends nothing,
            // so repeated arrivals within the cooldown do not resend the request.
            tmpobj.onMainPlayerMoveToNpcDone = (Games.LogicObj.Obj_NPC targetnpc) =>
            {
                if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.ASYNC_PVP_BATTLE))
                {
                    return true;
                }

                if (GameManager.PlayerDataPool.m_AsyncPVPRobot != null)
                    GameManager.PlayerDataPool.m_AsyncPVPRobot.CurIndex = int.Parse(targetnpc.name);

                CG_ASYNC_PVP_ROBOT_ENTER_BATTLE_PAK pak = new CG_ASYNC_PVP_ROBOT_ENTER_BATTLE_PAK();
                pak.data.index = int.Parse(targetnpc.name);
                pak.SendPacket();

                // Setting the cooldown right after sending blocks a second request for the
                // duration of 3 that is passed to the cooldown manager.
                GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.ASYNC_PVP_BATTLE, 3);

                return true;
            };
            npcDic[i] = tmpobj;

            // The appear effect is shown at the lowered spawn point; the coroutine then adds the
            // grade aura.
            StartCoroutine(PlayNpcEffect(spawnPoints[i] - _effectOffset, i, npc.Grade, true));
        }
    }

    /// <summary>
    /// Grade aura effects; grade 0 selects the first entry and grade 4 the last.
    /// </summary>
    static string[] _socreEffect = new string[] { 
            "e_renwuguanghuan_1", 
            "e_renwuguanghuan_2", 
            "e_renwuguanghuan_3", 
            "e_renwuguanghuan_4", 
            "e_renwuguanghuan_5" };

    IEnumerator PlayNpcEffect(Vector3 v, int index, int grade,bool showEffect)
    {
        // An older aura for the same slot is destroyed first, so each slot keeps at most one.
        if (_effects.ContainsKey(index))
        {
            DestroyImmediate(_effects[index]);
        }

        if (showEffect)
        {
            // With showEffect the appear effect plays and the coroutine waits 0.3 seconds before
            // the sound and aura.
            this.PlayEffect("tongyong_chuxian", v, 0.3f, false);
            yield return new WaitForSeconds(0.3f);
        }

        GameManager.SoundManager.PlaySoundEffect(88);

        // One extra frame passes before the aura is added.
        yield return null;

        // 添加定阳等级光环
        if (grade >= 0 && grade < _socreEffect.Length)
        {
            v.y += 0.1f;
            _effects[index] = this.PlayEffect(_socreEffect[grade], v);
        }
    }

    /// <summary>
    /// Returns null for a slot with no spawned robot.
    /// </summary>
    public Obj_NPC GetNpcByIndex(int index)
    {
        if (npcDic.ContainsKey(index))
        {
            return npcDic[index];
        }
        return null;
    }
    /// <summary> 指引玩家进入竞技场战役 </summary>
    public static bool m_WaitTutorialAsyncPVPIn = false;
    public static TutorialGroup m_TutorialGroupOnMoveOver = TutorialGroup.Invalid;
    public static int m_TutorialStepOnMoveOver = -1;
}

/// <summary>
/// 战役场景
/// @see 通过Init创建战役的主控制器
/// @see 战役的Run函数控制战役的执行
/// </summary>
public class BattleScene : Scene
{
    /// <summary>
    /// Built fresh in Init for each battle and destroyed on leave; every battle step is delegated
    /// to it.
    /// </summary>
    BattleController m_Controller;

    public override GlobeDefine.SCENETYPE GetSceneType()
    {
        return GlobeDefine.SCENETYPE.BATTLE;
    }

    public GameObject BattleRoot { get; private set; }
    /// <summary>
    /// Ten-battle lock flag, reset on the first battle of a series and recalculated for other
    /// battles in OnEnterScene.
    /// </summary>
    public static bool TenBattleLock = false;

    /// <summary>
    /// 场景初始化
    /// </summary>
    public override void Init()
    {
        base.Init();
        // Without a battle packet the scene sends the player back to the main lobby and builds
        // nothing.
        BattleController.ClearGM();
        if (GameManager.CurBattlePacket == null)
        {
            LogModule.WarningLog("No Battle Data!", true);
            GameManager.EnterMainLobby();
            return;
        }

        //销毁旧的战斗控制器
        if (m_Controller != null)
        {
            // A leftover controller is destroyed immediately, so only one controller is attached
            // under this scene.
            GameObject.DestroyImmediate(m_Controller.gameObject);
            m_Controller = null;
        }

        //构造新的战斗控制器
        GameObject go = new GameObject("battle_ctrl");
        go.transform.parent = transform;

        //进入战斗类型
        switch (GameManager.CurBattlePacket.battleType)
        {
            case GC_ENTER_BATTLE.BattleType.Client:
                {
                    m_Controller = go.AddComponent<LuaClientBattleCtrl>();
                }
                break;

            case GC_ENTER_BATTLE.BattleType.ServerSingle:
                {
                    m_Controller = go.AddComponent<SinglePlayerCtrl>();
                }
                break;

            case GC_ENTER_BATTLE.BattleType.MultiPlayer:
                {
                    m_Controller = go.AddComponent<MultiplayerCtrl>();
                }
                break;
            case GC_ENTER_BATTLE.BattleType.Replay:
                {
                    m_Controller = go.AddComponent<ReplayCtlr>();
                }
                break;
            default:
                break;
        }

        //战斗控制器构造不成功：回到主界面
        if (m_Controller == null)
        {
            LogModule.WarningLog("Enter Battle Failed!", true);
            GameManager.LeaveBattle();            
            return;
        }

        // Input is switched to raycast-all with all click handlers cleared, so lobby handlers do
        // not fire during battle.
        GameManager.InputManager.isRaycastAll = true;
        GameManager.InputManager.onClickObj = null;
        GameManager.InputManager.onClickScene = null;
        GameManager.InputManager.onRaycastAllFailed = null;


        if (SwitchEffectMgr.Ins != null)
        {
            SwitchEffectMgr.Ins.UseEffect(2);
        }

        //开始战斗
        GameObject bat = new GameObject("bcMgr");
        // The cutscene manager is a child of the controller, so destroying the controller on leave
        // also removes it.
        bat.transform.SetParent(m_Controller.transform);
        bat.AddComponent<BattleCutsceneMgr>();
        // StartBattle must run after the controller is added, because it copies the packet into
        // that controller and calls its Init.
        StartBattle();

        //攻守方
        if (m_Controller.OurSide != GlobeDefine.BattleSide.bs_Blue)
        {
            GameManager.CameraManager.isFlip = true;
        }
            
    }

    public override void InitNameBorad()
    {
        GameObject obj = GameObject.Find("BattleNameBoardRoot");
        // An existing root is reused; only when none is found is the prefab loaded under the UI
        // root.
        if (obj == null)
        {
            obj = AssetManager.LoadObj("Logic/BattleNameBoardRoot", this.UIRoot.transform, "BattleNameBoardRoot", false);
        }

        if (null != obj)
        {
            m_BattleNameBoardRoot = obj.transform;
        }

        // An existing pool is cleared and kept; a new pool is built only when none exists and a
        // root was found.
        if (m_NameBoardPool != null)
        {
            m_NameBoardPool.ClearAllPool();            
        }

        if (m_NameBoardPool == null && m_BattleNameBoardRoot != null)
        {
            m_NameBoardPool = new GameObjectPool("HeadInfo", m_BattleNameBoardRoot.transform, 128);
        }

    }

    public void SetBattleRoot(string name)
    {
        // A missing root is logged and the camera target is left unchanged.
        BattleRoot = GameObject.Find(name);        
        if (BattleRoot == null)
        {
            LogModule.ErrorLog("Battle Root:" + name + ",not found!", true);
            return;
        }

        if (GameManager.CameraManager != null)
        {
            GameManager.CameraManager.FollowTarget = BattleRoot.transform;
        }
    }

    public void ResetCamera()
    {
        if (null == GameManager.CameraManager)
        {
            return;
        }

        // Example: 1024x768 gives 1.33, not above 4/3, so the camera zooms to its maximum scale;
        // 1920x1080 gives 1.78 and keeps the current scale.
        if ((float)Screen.width / (float)Screen.height <= (4 / 3f))
        {
            GameManager.CameraManager.m_Scale = GameManager.CameraManager.m_ScaleMax;
        }

        if (null != BattleRoot)
        {
            GameManager.CameraManager.FollowTarget = BattleRoot.transform;
        }
    }

    /// <summary>
    /// 是否可以显示十连战
    /// </summary>
    /// <returns></returns>
    public static bool CanShowTeamBagRoot()
    {
        PlayerData pd = GameManager.PlayerDataPool;
        if (pd == null || BattleController.CurBattleController == null)
        {
            return false;
        }
        // Only series of more than one battle qualify; with BattleTimes 10 and result type 22 this
        // returns true, and with BattleTimes 1 it returns false.
        if (pd.BattleTimes > 1)
        {
            if (BattleController.CurBattleController.BattleRetType == 7 //十连战失败
                || BattleController.CurBattleController.BattleRetType == 22 //十连战胜利
                )
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 十连战是否结束
    /// </summary>
    /// <returns></returns>
    public static bool TenBattleFinish()
    {
        if (!CanShowTeamBagRoot())
        {
            return false;
        }
        PlayerData pd = GameManager.PlayerDataPool;
        if (pd == null || BattleController.CurBattleController == null)
        {
            return false;
        }
        // The series has ended when the current count reaches the total, such as battle 10 of 10.
        return pd.BattleTimes == pd.CurBattleTimes;
    }

    public override void OnEnterScene(bool bSameSceneResource)
    {
        base.OnEnterScene(bSameSceneResource);

        if (GameManager.CurBattlePacket == null)
        {
            return;
        }

        // Nothing here runs without a battle packet, matching the early exit in Init.
        GameManager.EnvManager.SetDefault();
        //调整摄像位置
        ResetCamera();
        PlayerData pd = GameManager.PlayerDataPool;
        //刷新十连战锁定信息
        if (pd != null && CanShowTeamBagRoot())
        {
            // Only the first battle of a series clears the lock, tip and collected drop list;
            // later battles keep them so drops accumulate.
            if (pd.CurBattleTimes == 1)
            {
                TenBattleLock = false;
                TeamBagRoot.Tip = "";
                if (UIBattleWidget.Ins != null)
                {
                    UIBattleWidget.Ins.UpdateLockBtn();
                }

                if (GameManager.PlayerDataPool.TenBattleDropList == null)
                {
                    GameManager.PlayerDataPool.TenBattleDropList = new List<_DROP_LIST>();
                }
                GameManager.PlayerDataPool.TenBattleDropList.Clear();
            }

        }
        else
        {
            if (BattleController.CurBattleController != null)
            {
                //不可解锁的状态自动锁定
                TenBattleLock = (BattleController.CurBattleController.BattleRetType == 6 && GameManager.PlayerDataPool.IsCardBattleGroupLock(BattleController.CurBattleController.BattleTag))
                     || (BattleController.CurBattleController.BattleRetType == 4 && GameManager.PlayerDataPool.IsCardBattleGroupLock(BattleController.CurBattleController.BattleTag));
                if (UIBattleWidget.Ins != null)
                {
                    UIBattleWidget.Ins.UpdateLockBtn();
                }
            }
        }

        //战斗开始的时候重置头部视线的转动速度
        AvatarHeadMove.headRotSpeedRefix = 1.5f;

        //战报模式开始时隐藏中断剧情模式按钮
        if (null != StoryModeController.Instance())
        {
            StoryModeController.Instance().ShowStoryMode(false);
        }

        // Recent contacts and friend requests load only after the history store initialises
        // successfully.
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.Histories != null && GameManager.PlayerDataPool.Histories.Init())
        {
            GameManager.PlayerDataPool.RecentlyPeople.TryLoadRecentlyPeople();
            GameManager.PlayerDataPool.AddFriendReqList.Load();
        }
    }

    public override void OnEnterSceneDone()
    {
        base.OnEnterSceneDone();
        // Run drives the controller for the rest of the battle and is stopped by StopAllCoroutines
        // in OnLeaveScene.
        StartCoroutine(Run());

        //通知服务器进行战斗准备
        if (GameManager.replayingRecord == null && !GameManager.m_bOffLineMode)
        {
            CG_ENTER_BATTLE_SCENE_PAK pak1 = new CG_ENTER_BATTLE_SCENE_PAK();
            pak1.SendPacket();
        }

        // 非禁选阶段时显示战斗聊天
        BattleController bc = BattleController.CurBattleController;
        // The cast uses Unity's object-to-bool conversion, so a missing or destroyed controller
        // counts as false.
        if ((bool)bc && !bc.IsBanPicking())
        {
            BattleChatController.Show();
        }
    }

    public override void OnLeaveScene()
    {
        base.OnLeaveScene();
        if (null != BattleNameBoardRoot)
        {
            GameObject.DestroyImmediate(BattleNameBoardRoot.gameObject);
        }

        //离开战斗时重置头部视线的转动速度
        AvatarHeadMove.headRotSpeedRefix = 1.0f;

        if (m_Controller != null)
        {
            //停止战斗表现
            m_Controller.Stop();
        }

        //停止战斗
        StopAllCoroutines();

        //关闭战斗UI
        UIManager.CloseUI(UIInfo.UIBattleStart);
        UIManager.CloseUI(UIInfo.UIBattleStartNew);
        UIManager.CloseUI(UIInfo.UIBattle);
        UIManager.CloseUI(UIInfo.UIBattlePrepare);
        UIManager.CloseUI(UIInfo.UIBattleWidget);
        UIManager.CloseUI(UIInfo.StoryCopyAssistantRoot);
        UIManager.CloseUI(UIInfo.UIBossShow);
        UIManager.CloseUI(UIInfo.UIBossHeadInfo);
        UIManager.CloseUI(UIInfo.TeamBagRoot);
        UIManager.CloseUI(UIInfo.UIBattleEnd);
        UIManager.CloseUI(UIInfo.UIBattlePick);

        //重置战斗表现
        if (BattleCutsceneMgr.Ins != null)
        {
            BattleCutsceneMgr.Ins.Stop();
        }

        // Game speed returns to level 0 so a faster battle speed does not carry into the next
        // scene.
        GameManager.GameSpeedLv = 0;
        if (m_Controller != null)
        {
            GameObject.DestroyImmediate(m_Controller.gameObject);
        }

        if (GameManager.CameraManager != null)
        {
            GameManager.CameraManager.isFlip = false;
        }
        

        // The battle and preparation position objects are destroyed so the next battle starts
        // without them.
        if(BattlePos.CurBattlePos != null){
            GameObject.DestroyImmediate(BattlePos.CurBattlePos.gameObject);
        }

        if (BattlePreparePos.CurBattlePos != null)
        {
            GameObject.DestroyImmediate(BattlePreparePos.CurBattlePos.gameObject);
        }

        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.BattleMemberState != null)
        {
            GameManager.PlayerDataPool.BattleMemberState.Clear();
        }
    }

    /// <summary>
    /// 启动战斗
    /// </summary>
    void StartBattle()
    {
        // A missing packet is only logged here; Init still runs on the controller with whatever
        // values it holds.
        if (GameManager.CurBattlePacket == null)
        {
            LogModule.WarningLog("No Battle Data!", true);
        }

        if (null == m_Controller)
        {
            LogModule.ErrorLog("Battle Controller is null", true);
            return;
        }

        if (GameManager.CurBattlePacket != null)
        {
            ProtobufPacket.GC_ENTER_BATTLE pak = GameManager.CurBattlePacket;

            m_Controller.BattleTabID = pak.battleId;
            m_Controller.ID = pak.id;
            m_Controller.BattleSeed = pak.battleSeed;
            m_Controller.InitData = pak.initData;
            m_Controller.UserObjID = pak.userObjId;
            m_Controller.ValidPosSet = pak.validPosSet;
            m_Controller.BattleRetType = pak.battleRetType;
            m_Controller.BattleType = pak.battleType;
            m_Controller.WaveMax = pak.waveMax;
            m_Controller.QuitDelay = pak.quitDelay;
            m_Controller.IsHeroValid = pak.isHeroValid;
            m_Controller.HeroId = pak.heroId;
            m_Controller.CopySceneId = pak.copySceneId;
            // Packet fields not present get defaults: ForceHeroId -1, the blue side and pick mode
            // 1.
            if (pak.has_forceHero)
            {
                m_Controller.ForceHeroId = pak.forceHero;
            }
            else
            {
                m_Controller.ForceHeroId = -1;
            }

            if (pak.has_side)
            {
                m_Controller.OurSide = (BattleSide)pak.side;
            }
            else
            {
                m_Controller.OurSide = GlobeDefine.BattleSide.bs_Blue;
            }

            if (pak.cardGuids != null)
            {
                foreach (ulong cardGuid in pak.cardGuids)
                {
                    m_Controller.AddInBattleCard(cardGuid);
                }
            }

            if (pak.has_pickMode)
            {
                m_Controller.PickMode = pak.pickMode;
            }
            else
            {
                m_Controller.PickMode = 1;
            }

            // A heroId of -1 counts as absent, so the player's current hero is used instead.
            if (pak.has_heroId && pak.heroId != -1)
            {
                m_Controller.AddInBattleCardHero(pak.heroId);
            }
            else
            {
                if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.PlayerHeroData != null)
                {
                    m_Controller.AddInBattleCardHero(GameManager.PlayerDataPool.PlayerHeroData.CurHeroId);
                }
            }
        }

        // Cached room info is applied only to a multiplayer controller, but it is cleared for
        // every battle type.
        if (GameManager.battleRoomInfoCached != null && m_Controller is MultiplayerCtrl)
        {
            m_Controller.HandleBattleMemberPacket(GameManager.battleRoomInfoCached);
        }
        GameManager.battleRoomInfoCached = null; //战斗开始后已经缓存的战斗室信息，在此时需要使用，需置为空

        // Init runs last, after every packet field and card has been set.
        m_Controller.Init();
    }

    /// <summary>
    /// 自定义加载：等待战斗控制器加载完成
    /// </summary>
    public override IEnumerator CustomLoading()
    {
        // One frame is yielded first; the scene loading then waits until the controller's loading
        // coroutine finishes.
        yield return null;
        yield return m_Controller.Loading();
    }

    /// <summary>
    /// 战斗执行
    /// </summary>
    /// <returns></returns>
    IEnumerator Run()
    {
        // Waiting for the end of the frame lets the entry frame finish drawing before the
        // controller starts running.
        yield return new WaitForEndOfFrame();
        yield return m_Controller.Run();
    }

    public override void OnReconnect()
    {
        base.OnReconnect();
        if (GameManager.replayingRecord == null && !GameManager.m_bOffLineMode)
        {
            CG_ENTER_BATTLE_SCENE_PAK pak1 = new CG_ENTER_BATTLE_SCENE_PAK();
            pak1.SendPacket();
        }
    }

    public void QuitScene()
    {
        // Calls that arrive while another scene is current, while a scene is loading or during a
        // quick battle are ignored.
        if (GameManager.CurScene != this)
        {//兼容一些不明白的调用
            return;
        }
        if (GameManager.LoadingScene)
        {
            return;
        }
        if (GameManager.m_bQuickBattle)
        {
            return;
        }

        GameManager.LeaveBattle();
    }


}

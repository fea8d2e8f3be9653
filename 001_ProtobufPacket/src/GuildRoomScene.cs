/*
 * Runs the guild room scene. On entry it opens one-shot windows requested through static fields,
 * sets the day or night environment and spawns guild core tower NPCs; once entry is done, it walks
 * the player to a requested NPC. Update rechecks environment and core state every three seconds,
 * drives the treasure progress bar and box spawning from the player's distance, and counts down
 * timed treasure-event NPCs. Spawned NPCs live in three dictionaries keyed by core type, box index
 * and event table ID. _curTreasureTableID and _treasureSeq carry the active treasure event between
 * packet-sending calls.
 */
using UnityEngine;
using System.Collections.Generic;

using Games;
using Games.GlobeDefine;
using Games.Table;
using Games.LogicObj;

/// <summary>
/// Pairs a spawned tower NPC with the core table row it was built from. InitTowerModel compares
/// that row's Id to detect a core level change.
/// </summary>
public class TowerCoreData
{
    private Obj_NPC _npc;
    
    private Tab_GuildCore _coreTab;

    public TowerCoreData(Obj_NPC npc, Tab_GuildCore core)
    {
        _npc = npc;
        _coreTab = core;
    }

    public Obj_NPC NPC
    {
        get
        {
            return _npc;
        }
    }

    public Tab_GuildCore CoreTab
    {
        get
        {
            return _coreTab;
        }
    }
}

/// <summary>
/// Holds a treasure-event NPC with its remaining lifetime in seconds. UpdateTreasureNpc decrements
/// that lifetime each frame until it reaches zero.
/// </summary>
public class GuildTreasureNPC
{
    private Obj_NPC _npc;
    
    public GuildTreasureNPC(Obj_NPC npc, float delTime)
    {
        _npc = npc;
        DelTime = delTime;
    }

    public Obj_NPC NPC
    {
        get
        {
            return _npc;
        }
    }

    public float DelTime {get;set;}
}

/// <summary>
/// Adds guild-specific NPC, environment and treasure handling to RealTimeScene. The static fields
/// below outlive any one scene instance.
/// </summary>
public class GuildRoomScene : RealTimeScene
{
    /// <summary>
    /// ShowGuildRoot and m_DefaultOpenUI are read and cleared in OnEnterScene, so each request acts
    /// on one entry only.
    /// </summary>
    public static bool ShowGuildRoot = false;  
    public static string m_DefaultOpenUI = string.Empty;
    /// <summary>
    /// Target NPC for MoveToNpc, writable only through NpcId; -1 means no pending move.
    /// </summary>
    private static int m_NpcId = -1;   
    /// <summary>
    /// Distance at which treasure progress reads zero; Update divides the remaining gap by this
    /// value.
    /// </summary>
    private const int TreasureDistance = 50;
    /// <summary>
    /// Last type applied by SetEnvNode(int): -1 none, 0 day, 1 night.
    /// </summary>
    int m_CacheEnvType = -1;
    GameObject _sceneEffect;
    /// <summary>
    /// One tower per core type. An entry is rebuilt when the core's table row changes and whenever
    /// the environment changes.
    /// </summary>
    Dictionary<GuildCoreType, TowerCoreData> _coreNpcDic = new Dictionary<GuildCoreType, TowerCoreData>();
 
    // Guild Treasure
    private Dictionary<int, Obj_NPC> _treasureBoxNpcDic = new Dictionary<int, Obj_NPC>();
    private Dictionary<int, GuildTreasureNPC> _treasureEventNpcDic = new Dictionary<int, GuildTreasureNPC>();
    private GuildTreasure _gTreasureMgr;
    private int _curTreasureTableID = -1;
    /// <summary>
    /// ulong.MaxValue here, like -1 for the table ID, marks that no treasure event is in progress.
    /// </summary>
    private ulong _treasureSeq = ulong.MaxValue;   
    /// <summary>
    /// Box whose gather window was last opened from its NPC. It is cleared when that box reaches
    /// state 4 while the window is up.
    /// </summary>
    private ProtobufPacket._GuildTreasureBox _curTreasureBox;

    private float timer;
    /// <summary>
    /// Seconds between the periodic environment and core checks in Update.
    /// </summary>
    private float totalTime = 3f;

    //宝箱
    private float treasureTime = 0.2f;
    /// <summary>
    /// Starts equal to treasureTime and is only ever increased, so the distance check in Update
    /// passes on every frame from the first.
    /// </summary>
    private float pass_time = 0.2f;
    //宝箱事件npc
    private float treasureNpcTime = 1f;
    private float npc_pass_time = 0.2f;
    public static int NpcId
    {
        set { m_NpcId = value; }
    }

    public GuildRoomScene()
        : base()
    {

    }

    public override SCENETYPE GetSceneType()
    {
        return SCENETYPE.GUILDROOM;
    }

    public override void OnLoadGameUI()
    {
        base.OnLoadGameUI();
        // Reopens the GVG map on the push-and-pop stack when it is flagged for restore.
        if (GVGMapController.needRestore)
        {
            UIManager.ShowUI(UIInfo.GVGMapRoot, null, null, UIStack.StackType.PushAndPop);

            // 查地图上有效信息
            GVGInterface.ReqActiveInfo();
        }
    }
    public override void OnCloseGameUI()
    {
        base.OnCloseGameUI();     
    }
    public override void OnEnterScene(bool bSameSceneResource)
    {
        base.OnEnterScene(bSameSceneResource);

        // Forcing the cache to -1 makes SetEnvNode apply the environment even when the type
        // matches the previous visit's.
        m_CacheEnvType = -1;

        SetEnvNode();
        if (ShowGuildRoot)
        {
            UIManager.ShowUI(UIInfo.GuildWindowRoot, null, null, UIStack.StackType.PushAndPop);
            ShowGuildRoot = false;
        }

        // m_DefaultOpenUI is compared against bundle names. The guild store opens through
        // ShopController instead of ShowUI, and the field is cleared below whichever branch
        // matched.
        if (m_DefaultOpenUI == UIInfo.GuildContributeFish.bundleName)
        {
            UIManager.ShowUI(UIInfo.GuildContributeFish, null);
        }
        else if (m_DefaultOpenUI == UIInfo.GuildBossTrailRoot.bundleName)
        {
            UIManager.ShowUI(UIInfo.GuildBossTrailRoot, null);
        }
        else if (m_DefaultOpenUI == UIInfo.GuildPieceExchange.bundleName)
        {
            UIManager.ShowUI(UIInfo.GuildPieceExchange, null);
        }
        else if (m_DefaultOpenUI == UIInfo.GuildStoreRoot.bundleName)
        {
            ShopController.OpenGuildShop();
        }

        m_DefaultOpenUI = string.Empty;

        // Any defender result other than -1 is consumed here: it is reset to -1 and the defender
        // room data is cleaned up.
        if (DefenderController.m_OverType != -1)
        {
            DefenderController.m_OverType = -1;
            GameManager.PlayerDataPool.DefenderRoomInfo.CleanUp();
        }
      
        // RefreshEffect already ends with InitTowerModel, so the next call finds existing towers
        // and skips them unless their table row changed.
        RefreshEffect();
        InitTowerModel();

        // The treasure manager is cached for Update and the box handlers. An entry notice is shown
        // when HaveTreasure reports one.
        _gTreasureMgr = GetGuildTreasureMgr();
        if (_gTreasureMgr != null)
        {
            if (_gTreasureMgr.HaveTreasure())
            {
                Utils.CenterNotice(StrDictionary.GetDicByID(11429));
            }
        }
    }

    public override void OnEnterSceneDone()
    {
        base.OnEnterSceneDone();

        // Consumes the pending NPC target only after the base entry-completion logic has run.
        MoveToNpc();
    }

    protected override void Update()
    {
        base.Update();

        timer += Time.deltaTime;

        // Every totalTime (3 s) the environment is re-evaluated. If the guild core check returns
        // false, all tower NPCs are removed and the map is cleared.
        if (timer >= totalTime)
        {
            timer = 0f;

            SetEnvNode();

            if (GameManager.PlayerDataPool.GuildCoreData.OPenGuildCore() == false)
            {
                foreach (KeyValuePair<GuildCoreType, TowerCoreData> item in _coreNpcDic)
                {
                    if (item.Value != null && item.Value.NPC != null)
                    {
                        DestroyCoreTower(item.Value.NPC);
                    }
                }
                _coreNpcDic.Clear();
            }
        }

        //前往指定地点 宝箱计时器
        pass_time += Time.deltaTime;

        if (pass_time >= treasureTime)
        {
            if (_gTreasureMgr != null && GuildMainRoot.Ins != null)
            {
                if (!_gTreasureMgr.IsScoopTreasure())
                {
                    // Progress is the share of the 50-unit gap already covered. A distance of 10
                    // gives (50-10)/50 = 0.8, and 1 gives 0.98, which passes 0.95 (any distance
                    // under 2.5) and spawns the box; distances over 50 go negative.
                    float process = (TreasureDistance - _gTreasureMgr.TreasureDistance()) / (float)TreasureDistance;

                    GuildMainRoot.Ins.SetTreasureProcess(process);

                    if (process > 0.95f)
                    {
                        // Runs every frame while in range. CreateTreasureBox returns early once
                        // the box index is in _treasureBoxNpcDic, so each box gets a single NPC.
                        CreateTreasureBox();
                    }
                }
            }
        }

        //宝箱npc
        UpdateTreasureNpc();
    }

    /// <summary>
    /// Night (1) while the monster fish event is open; otherwise day (0). Outside open time, each
    /// call also removes the event NPC and closes its window.
    /// </summary>
    void SetEnvNode()
    {
        if (MonsterFishManager.IsInOpenTime())
        {
            SetEnvNode(1);
        }
        else
        {
            SetEnvNode(0);

            RemoveSceneCommonNpc(GlobeVar._GameConfig.MonsterFishNPCId);
            UIManager.CloseUI(UIInfo.MonsterFishRoot, false);
        }
    }

    void SetEnvNode(int type)
    {
        // Applying the same type again is a no-op, so the three-second polling switches the
        // environment only on a change.
        if (type == m_CacheEnvType)
        {
            return;
        }

        m_CacheEnvType = type;

        if (null != GameManager.EnvManager)
        {
            // Type 0 selects the row's DayEnvID and any other type its NightEvnID. With no scene
            // class row, nothing is switched.
            Tab_SceneClass clsTab = TableManager.GetSceneClassByID(GameManager.RunningScene, 0);

            if (null == clsTab)
            {
                return;
            }

            int envNode = -1;

            if (type == 0)
            {
                envNode = clsTab.DayEnvID;
            }
            else
            {
                envNode = clsTab.NightEvnID;
            }

            GameManager.EnvManager.Switch(envNode, false);
        }
    }

    void MoveToNpc()
    {
        // Moves only when a target is pending and the main player exists. The target is cleared
        // after one use and kept while the player is missing.
        if (-1 != m_NpcId && null != ObjManager.MainPlayer)
        {
            MoveToNpc(ObjManager.MainPlayer, m_NpcId);
            m_NpcId = -1;
        }
    }

    public override void OnLeaveScene()
    {
        base.OnLeaveScene();

        // Destroying the effect and nulling the field lets a later RefreshEffect spawn it again.
        if (_sceneEffect != null)
        {
            DestroyImmediate(_sceneEffect);
            _sceneEffect = null;
        }

    }

    public void RefreshEffect()
    {
        // Spawns the looping pool effect once, when the fortune core attribute is 5 or more; -1
        // from missing core data keeps it off. This method never removes an existing effect.
        if (GetFortuneCoreAttribute() >= 5)
        {
            if (_sceneEffect == null)
            {
                _sceneEffect = PlayEffect("e_bangpai_chitang_effect", new Vector3(67.4f, 37.9f, 51f), -1);
            }
        }

        InitTowerModel();
    }

    public int GetFortuneCoreAttribute()
    {
        if (GameManager.PlayerDataPool.GuildCoreData == null)
        {
            return -1;
        }

        return GameManager.PlayerDataPool.GuildCoreData.ReqCoreAttribute(GuildCoreType.FortuneCore);
    }

    public void InitTowerModel()
    {
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }

        if (GameManager.PlayerDataPool.GuildCoreData == null)
        {
            return;
        }

        if (GameManager.PlayerDataPool.GuildCoreData.OPenGuildCore() == false)
        {
            return;
        }

        var CoreList = GameManager.PlayerDataPool.GuildCoreData.GetGuildCores();

        if (CoreList == null)
        {
            return;
        }

        for (int i = 0; i < CoreList.Count; i++)
        {
            var core = CoreList[i];

            if (core == null)
            {
                continue;
            }

            // The table row depends on both level and type, so a level-up yields a different Id
            // and the old tower is replaced below.
            Tab_GuildCore coreTable = GameManager.PlayerDataPool.GuildCoreData.GetCoreTable(core.Level, core.CoreType);

            if (coreTable == null)
            {
                continue;
            }

            if (_coreNpcDic.ContainsKey((GuildCoreType)core.CoreType))
            {
                if (_coreNpcDic[(GuildCoreType)core.CoreType].CoreTab.Id != coreTable.Id)
                {
                    DestroyCoreTower(_coreNpcDic[(GuildCoreType)core.CoreType].NPC);

                    _coreNpcDic.Remove((GuildCoreType)core.CoreType);
                }
            }

            // An entry that is still present is current; skipping it avoids a second NPC for the
            // same core type.
            if (_coreNpcDic.ContainsKey((GuildCoreType)core.CoreType))
            {
                continue;
            }

            // EnvirType 1 selects the night NPC ID and any other value the day one, which is why
            // OnChangeEnv rebuilds every tower.
            int npcID = GameManager.EnvManager.CurEvnTable.EnvirType == 1 ? coreTable.SceneNightNpcID : coreTable.SceneNpcID;

            // A core with no NPC for this setting is skipped; cores later in the list are still
            // placed on this pass.
            if (npcID == -1)
            {
                continue;
            }

            Obj_NPC npcObj = CreateNPC(npcID, coreTable.Name);

            if (null == npcObj)
            {
                continue;
            }

            npcObj.InitNameBoard(false);

            // Walking up to this tower opens its core window through OnMainPlayerMoveToNpcDone.
            npcObj.onMainPlayerMoveToNpcDone = OnMainPlayerMoveToNpcDone;

            _coreNpcDic[(GuildCoreType)core.CoreType] = new TowerCoreData(npcObj, coreTable);
        }
    }

    /// <summary>
    /// Looks up the scene NPC row, spawns it as a common NPC and names it. Returns null for -1, a
    /// missing row or a failed spawn.
    /// </summary>
    private Obj_NPC CreateNPC(int sceneNpcID,string name)
    {     
        if (sceneNpcID == -1)
        {
            return null;
        }

        Tab_SceneNpc sceneNpcInfo = TableManager.GetSceneNpcByID(sceneNpcID, 0);

        if (null == sceneNpcInfo)
        {
            return null;
        }

        Obj_NPC npcObj = CreateCommonNpc(sceneNpcInfo);

        if (null != npcObj)
        {
            npcObj.name = name;
        }

        return npcObj;
    }

    private void DestroyCoreTower(Obj_NPC npc)
    {
        if (npc == null)
        {
            return;
        }

        RemoveSceneCommonNpc(npc);
    }

    /// <summary>
    /// For a tracked tower NPC, opens that core's window and returns false. Any other NPC returns
    /// true.
    /// </summary>
    public bool OnMainPlayerMoveToNpcDone(Obj_NPC npc)
    {
        foreach (KeyValuePair<GuildCoreType, TowerCoreData> item in _coreNpcDic)
        {
            if (item.Value != null && item.Value.NPC != null && item.Value.NPC == npc)
            {
                UIGuildCore.Show((GuildCoreType)item.Value.CoreTab.CoreType);
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Rebuilds every tower from scratch so each one picks the NPC ID that matches the new
    /// environment.
    /// </summary>
    public override void OnChangeEnv()
    {
        foreach (KeyValuePair<GuildCoreType, TowerCoreData> item in _coreNpcDic)
        {
            if (item.Value != null && item.Value.NPC != null)
            {
                DestroyCoreTower(item.Value.NPC);
            }
        }

        _coreNpcDic.Clear();

        InitTowerModel();
    }

    /// <summary>
    /// Editor gizmo: draws a red sphere of radius 1 at the table position of each box that is not
    /// in state 4 and has a position ID. Nothing is drawn while IsScoopTreasure is true.
    /// </summary>
    void OnDrawGizmos()
    {
        GuildTreasure mgr = GetGuildTreasureMgr();
        
        if (mgr == null)
        {
            return;
        }

        if (mgr.IsScoopTreasure())
        {
            return;
        }

        for (int i = 0; i < mgr.GuildTreasureBox.Count; i++)
        {
            var treasure = mgr.GuildTreasureBox[i];

            if (treasure == null)
            {
                continue;
            }

            if (treasure.State == 4)
            {
                continue;
            }

            if (treasure.PosID == -1)
            {
                continue;
            }

            Tab_GuildTreasurePos pos = TableManager.GetGuildTreasurePosByID(treasure.PosID, 0);

            if (pos == null)
            {
                continue;
            }

            Gizmos.color = Color.red;
            Gizmos.DrawSphere(new Vector3(pos.PosX, pos.PosY, pos.PosZ), 1f);
        }
    }

    /// <summary>
    /// Returns null when the data pool or its treasure data is missing.
    /// </summary>
    GuildTreasure GetGuildTreasureMgr()
    {
        if (GameManager.PlayerDataPool == null)
        {
            return null;
        }

        if (GameManager.PlayerDataPool.GuildTreasureData == null)
        {
            return null;
        }

        return GameManager.PlayerDataPool.GuildTreasureData;
    }
  
    /// <summary>
    /// Does nothing while a schedule window instance exists. Otherwise it opens the window and sets
    /// it to treasure gathering once loaded.
    /// </summary>
    private void ShowTreasureUI()
    {
        if (CommonCenterSchedule._instance != null)
            return;
        UIManager.ShowUI(UIInfo.CommonCenterScheduleUI, (bool bSuccess, object param) =>
        {
            if (CommonCenterSchedule._instance != null)
            {
                CommonCenterSchedule._instance.Init(CommonCenterSchedule.GatherType.Treasure);
            }
        });
    }

    /// <summary>
    /// Takes the manager's current box and skips it if it is in state 4, already spawned or has no
    /// position row. It relies on _gTreasureMgr being set, which Update checks before calling.
    /// </summary>
    public void CreateTreasureBox()
    {
        ProtobufPacket._GuildTreasureBox treasure = _gTreasureMgr.GetTreasureBox();

        if (treasure == null)
        {
            return;
        }

        if (treasure.State == 4)
        {
            return;
        }

        if (_treasureBoxNpcDic.ContainsKey(treasure.Index))
        {
            return;
        }

        Tab_GuildTreasurePos pos = TableManager.GetGuildTreasurePosByID(treasure.PosID, 0);

        if (pos == null)
        {
            return;
        }

        // The box NPC is created directly through ObjManager at the table position, not from a
        // scene NPC row.
        Obj_NPC npc = ObjManager.CreateNPC(new Obj_Init_Data
        {
            m_nModelID = 69,
            m_CreatePos = new Vector3(pos.PosX, pos.PosY, pos.PosZ)
        }, string.Empty);

        GameManager.SoundManager.PlaySoundEffect(89, 1.0f, null, false);

        if (null != npc)
        {
            npc.NpcHeadFlagIndex = 17;
            npc.RoleName = StrDictionary.GetDicByID(8915);
            npc.BoardState = MissionBoardState.MISSION_CANACCEPTED;

            // Recording the box by index is what stops Update from spawning it again.
            _treasureBoxNpcDic[treasure.Index] = npc;

            PlayEffect("tongyong_chuxian", npc.Position, 3);

            // The static gather delegate captures this box, so a finished gather sends the request
            // for the most recently spawned box.
            CommonCenterSchedule.m_deleGather = (bool bFinish) =>
            {
                OpenFindTreasureWindow(bFinish, treasure);
            };

            // Reaching the box opens the gather window and records the box as _curTreasureBox.
            // OnOpenTreasureBoxSucceed uses that record to cancel gathering if the box is taken.
            npc.onMainPlayerMoveToNpcDone = (targetnpc) =>
            {
                UIManager.ShowUI(UIInfo.CommonCenterScheduleUI, (bool bSuccess, object param) =>
                {
                    if (CommonCenterSchedule._instance != null)
                    {
                        _curTreasureBox = treasure;
                        CommonCenterSchedule._instance.Init(CommonCenterSchedule.GatherType.Treasure);
                    }
                });
                return true;
            };
        }
    }

    /// <summary>
    /// Sends the open request only for a logged-in user, a finished gather and a box not in state
    /// 4; other cases show a notice instead. The local user is sent as the scooping player.
    /// </summary>
    private void OpenFindTreasureWindow(bool bFinish,ProtobufPacket._GuildTreasureBox guildTreasure)
    {
        if (LoginData.user == null)
        {
            return;
        }

        if (guildTreasure == null)
        {
            Utils.CenterNotice(StrDictionary.GetDicByID(11917));
            return;
        }

        if (!bFinish)
        {
            Utils.CenterNotice(StrDictionary.GetDicByID(11918));
            return;
        }

        if (guildTreasure.State == 4)
        {
            Utils.CenterNotice(StrDictionary.GetDicByID(11917));
            return;
        }

        CG_GUILD_TREASURE_BOX_PAK pak = new CG_GUILD_TREASURE_BOX_PAK();
        pak.data.TableID = guildTreasure.TableID;
        pak.data.Index = guildTreasure.Index;
        pak.data.OwnerPlayerGuid = guildTreasure.OwnerPlayerGuid;
        pak.data.ScoopPlayerGuid = LoginData.user.guid;
        pak.SendPacket();
    }

    /// <summary>
    /// A refresh runs the same reconciliation as a successful open.
    /// </summary>
    public void OnTreasureBoxRefresh()
    {
        OnOpenTreasureBoxSucceed();
    }

    //帮派事件宝箱
    public void OnOpenTreasureBoxSucceed()
    {
        if (_gTreasureMgr == null)
        {
            return;
        }

        for (int i = 0; i < _gTreasureMgr.GuildTreasureBox.Count; i++)
        {
            ProtobufPacket._GuildTreasureBox guildTreasure = _gTreasureMgr.GuildTreasureBox[i];
          
            // If a box was scooped by the local user, every box NPC is removed. Otherwise a box in
            // state 4 loses only its own NPC.
            if (_treasureBoxNpcDic != null && guildTreasure != null && guildTreasure.ScoopPlayerGuid == LoginData.user.guid)
            {
                //收起当前所有宝箱
                if (_treasureBoxNpcDic != null)
                {
                    foreach (KeyValuePair<int, Obj_NPC> item in _treasureBoxNpcDic)
                    {
                        RemoveSceneCommonNpc(item.Value);
                    }

                    _treasureBoxNpcDic.Clear();
                }
            }
            else if (guildTreasure.State == 4)
            {
                if (_treasureBoxNpcDic.ContainsKey(guildTreasure.Index))
                {
                    RemoveSceneCommonNpc(_treasureBoxNpcDic[guildTreasure.Index]);

                    _treasureBoxNpcDic.Remove(guildTreasure.Index);
                }
            }

            // When the box being gathered reaches state 4 and the gather window exists, the
            // current box is cleared and the gather cancelled.
            if (guildTreasure != null && _curTreasureBox != null && _curTreasureBox.Index == guildTreasure.Index &&
                guildTreasure.State == 4)
            {
                if (CommonCenterSchedule._instance != null)
                {
                    _curTreasureBox = null;

                    CommonCenterSchedule._instance.OnGatherCancle();
                }
            }
        }
    }

    public void CreateGuildTreasureNpc(ETreasureBoxEvent type, int tableID, ulong treasureSeq)
    {
        Tab_GuildTreasureBoxEvent treasureEvent = TableManager.GetGuildTreasureBoxEventByID(tableID, 0);

        if (treasureEvent == null)
        {
            return;
        }

        // The table ID and sequence are stored before any NPC checks, so the handlers below can
        // send them even if no NPC is spawned.
        _curTreasureTableID = tableID;
        _treasureSeq = treasureSeq;

        // No NPC is spawned for a -1 scene NPC ID or for a table ID that is already tracked.
        if ((treasureEvent.SceneNpcID != -1) && (!_treasureEventNpcDic.ContainsKey(tableID)))
        {
            // CreateNPC can return null, in which case no event NPC is tracked.
            Obj_NPC npc = CreateNPC(treasureEvent.SceneNpcID, treasureEvent.NpcName);

            if (npc == null)
            {
                return;
            }

            // Only monster events get the head flag and a click handler; other types get no click
            // handler here.
            if (type == ETreasureBoxEvent.Monster)
            {
                npc.NpcHeadFlagIndex = 19;
                npc.onMainPlayerMoveToNpcDone = (n) =>
                {
                    return OnMainPlayerMoveToEventSelectNpcDone(n, tableID, type);
                };
            }

            npc.InitNameBoard(false);

            npc.RoleName = treasureEvent.NpcName;

            if (ObjManager.MainPlayer != null)
            {
                // Placed at the main player's position when a player exists, otherwise left where
                // CreateNPC spawned it.
                npc.Position = ObjManager.MainPlayer.Position;
            }

            // The lifetime comes from the game config and is counted down in UpdateTreasureNpc.
            _treasureEventNpcDic[tableID] = new GuildTreasureNPC(npc, GlobeVar._GameConfig.m_nGuildTreasureNpcTime);
        }
    }

    public bool OnMainPlayerMoveToEventSelectNpcDone(Obj_NPC npc, int tableID, ETreasureBoxEvent type)
    {
        // Sends event type 2 with result 9999 for the stored table ID and sequence, then resets
        // both to their idle values.
        CG_GUILD_TREASURE_SHADOW_PAK sdPak = new CG_GUILD_TREASURE_SHADOW_PAK();
        sdPak.data.EventType = (short)2;
        sdPak.data.Result = 9999;
        sdPak.data.TableID = _curTreasureTableID;
        sdPak.data.TreasureSeq = _treasureSeq;
        sdPak.SendPacket();
        _curTreasureTableID = -1;
        _treasureSeq = ulong.MaxValue;
        return true;
    }

    public void OnProcessDialog(DialogOption dialogOpt)
    {
        if (dialogOpt == null)
        {
            return;
        }

        // Only the select option sends a packet, using event type 3 with the option's integer
        // parameter as the result. The go-home option sends nothing.
        if (dialogOpt.OptionType == (int)ePlayerFlagEnum.GuildTreasuerGoHome)
        {
        }
        else if (dialogOpt.OptionType == (int)ePlayerFlagEnum.GuildTreasuerSelect)
        {
            CG_GUILD_TREASURE_SHADOW_PAK sdPak = new CG_GUILD_TREASURE_SHADOW_PAK();
            sdPak.data.EventType = (short)3;
            sdPak.data.Result = dialogOpt.IntParam;
            sdPak.data.TableID = _curTreasureTableID;
            sdPak.data.TreasureSeq = _treasureSeq;
            sdPak.SendPacket();          
        }

        // Whatever the option, the current event's NPC is removed and the event state reset. With
        // no tracked NPC, the state is left as is.
        if (_treasureEventNpcDic.ContainsKey(_curTreasureTableID) && _treasureEventNpcDic[_curTreasureTableID] != null)
        {
            RemoveSceneCommonNpc(_treasureEventNpcDic[_curTreasureTableID].NPC);
            _treasureEventNpcDic.Remove(_curTreasureTableID);
            _curTreasureTableID = -1;
            _treasureSeq = ulong.MaxValue;
        }
    }

    /// <summary>
    /// 更新宝箱Npc事件（包括陷阱和假宝箱）
    /// </summary>
    private void UpdateTreasureNpc()
    {
        foreach (KeyValuePair<int, GuildTreasureNPC> item in _treasureEventNpcDic)
        {
            if (item.Value == null)
            {
                continue;
            }

            // Lifetime counts down by frame time. At zero or below, the NPC is removed and a
            // notice chosen by event type 3 or 2 is shown.
            item.Value.DelTime -= Time.deltaTime;

            if (item.Value.DelTime <= 0f)
            {
                //在主角还未触碰之前NPC就消失
                RemoveSceneCommonNpc(item.Value.NPC);
                _treasureEventNpcDic.Remove(item.Key);

                Tab_GuildTreasureBoxEvent boxEvent = TableManager.GetGuildTreasureBoxEventByID(item.Key, 0);

                if (boxEvent == null)
                {
                    continue;
                }

                //陷阱
                if (boxEvent.EventType == 3)
                {
                    Utils.CenterNotice(StrDictionary.GetDicByID(11915));
                }
                else if (boxEvent.EventType == 2)
                {
                    Utils.CenterNotice(StrDictionary.GetDicByID(11916));
                }

                // Leaving the loop right after removing an entry avoids further enumeration of a
                // modified dictionary. Once an event row is found, at most one NPC expires per
                // frame and the rest wait for later frames.
                break;
            }
        }      
    }
}

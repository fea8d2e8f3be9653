/*
 * Drives the asynchronous PVP lobby. On entering, it places the main player at a teleport point,
 * reads spawn, award box, week, look-at and obstacle positions from a ScenePoint prefab, and then
 * builds opponent NPCs and award boxes from the player data pool. RefreshOpponent draws an NPC for
 * each unbeaten opponent in its slot and removes beaten ones, and RefreshAwardBox shows or removes
 * boxes by win count and claimed ids. Walking the main player to an opponent or a box sends the
 * battle or claim packet. Dictionaries keyed by slot or box id hold what is on screen, so later
 * refreshes can replace or remove it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Games;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using UnityEngine;
using UnityEngine.AI;

public class AsyncPVPScene : LobbyScene
{
    /// <summary>
    /// Score ring effects indexed by opponent grade, so grades 0 to 3 pick these four entries in
    /// order and a grade of 4 or more gets no ring.
    /// </summary>
    private readonly static string[] _socreEffect = new string[]
        {"e_renwuguanghuan_2", "e_renwuguanghuan_3", "e_renwuguanghuan_4", "e_renwuguanghuan_5"};
    /// <summary>
    /// Opponent positions: entry i of the player list is drawn at spawnPoints[i], and players
    /// beyond its count are not drawn.
    /// </summary>
    private List<Vector3> spawnPoints;
    /// <summary>
    /// Award box positions, handed out in award table order.
    /// </summary>
    private List<Vector3> _boxPoints;
    private List<Vector3> _weekPoints;
    /// <summary>
    /// Opponent NPCs keyed by their slot in the player list, which is also the spawn point index.
    /// </summary>
    private Dictionary<int, Obj_NPC> _createdPlayerList = new Dictionary<int, Obj_NPC>();
    /// <summary>
    /// Award box NPCs keyed by box table id. The key also blocks creating the same box twice.
    /// </summary>
    private Dictionary<int, Obj_NPC> _createdBoxList = new Dictionary<int, Obj_NPC>();
    /// <summary>
    /// Current score ring per opponent slot, destroyed before a new ring is played for that slot.
    /// </summary>
    private Dictionary<int, GameObject> _effects = new Dictionary<int, GameObject>();
    /// <summary>
    /// Point that opponents and obstacles face and where the scene effect plays. It stays
    /// Vector3.zero if the prefab has no look-at list.
    /// </summary>
    private Vector3 _LookAtPoint;
    private Obj_NPC _weekBox;
    private const string _boxEffect = "e_baoxiang_chuxian_1";
    private const string _sceneEffect = "e_scene_luoyang_bagua";

    private const int AsyncPVPTeleportId = 4;
    /// <summary>
    /// Obstacle objects created on entering and destroyed on leaving.
    /// </summary>
    private List<GameObject> _obstaclePointObjs = new List<GameObject>();

    public AsyncPVPScene()
    {
    }

    public override SCENETYPE GetSceneType()
    {
        return SCENETYPE.ASYNCPVP;
    }

    public override void Init()
    {
        base.Init();
    }

    /// <summary>
    /// The order matters: the point lists must be parsed before RefreshOpponent, which indexes
    /// spawnPoints and _boxPoints.
    /// </summary>
    public override void OnEnterScene(bool bSameSceneResource)
    {
        base.OnEnterScene(bSameSceneResource);
        CreateCurrentSceneAllCommonNPC();
        // 设置玩家正确位置，避免进入场景后跳转
        if (ObjManager.MainPlayer != null && LoginData.user != null)
        {
            bool bChange = false;
            Tab_TeleportPoint point = TableManager.GetTeleportPointByID(AsyncPVPTeleportId, 0);
            // Without the teleport table row, the position stored in the login data is used
            // instead, with its height snapped to the terrain.
            if (point == null)
            {
                ObjManager.MainPlayer.transform.position = GetTerrainPosition(new Vector3(LoginData.user.posX, 0.0f, LoginData.user.posZ), out bChange);
            }
            else
            {
                // 从TeleportPoint唯一个表获取位置
                ObjManager.MainPlayer.transform.position = GetTerrainPosition(new Vector3(point.PosX, 0.0f, point.PosZ), out bChange);
            }
        }

        // The prefab is loaded only to read positions from its ScenePosList children and is
        // destroyed once they are read.
        GameObject pointList = AssetManager.LoadObj("ScenePoint/AsyncPVPPoint");
        if (pointList != null)
        {
            ScenePosList[] points = pointList.GetComponentsInChildren<ScenePosList>();

            foreach (var point in points)
            {
                // Child names are compared in lower case, so "PlayerPoint" and "playerpoint" both
                // match.
                string name = point.name.ToLower();
                if (name == "playerpoint")
                {
                    spawnPoints = point.GetPosList();
                }
                else if (name == "awardboxpoint")
                {
                    _boxPoints = point.GetPosList();
                }
                else if (name == "weekpoint")
                {
                    _weekPoints = point.GetPosList();
                }
                else if (name == "lookatpoint")
                {
                    List<Vector3> look = point.GetPosList();
                    if (look != null && look.Count >= 1)
                    {
                        _LookAtPoint = look[0];
                        PlayEffect(_sceneEffect, _LookAtPoint, -1);
                    }
                }
                else if (name == "obstaclepoint")
                {
                    List<Vector3> pos = point.GetPosList();
                    if (pos != null && pos.Count >= 1)
                    {
                        foreach (var v in pos)
                        {
                            GameObject go = new GameObject("ObstaclePoint");
                            go.transform.position = v;
                            // Obstacles face _LookAtPoint as it stands at this point in the loop,
                            // so the look-at child must come before the obstacle child in the
                            // prefab's child order.
                            go.transform.LookAt(_LookAtPoint);
                            NavMeshObstacle navMeshObstacle = go.TryAddComponent<NavMeshObstacle>();
                            if (navMeshObstacle != null)
                            {
                                // Each obstacle is 100 by 100 across and 10 deep along its facing
                                // direction. Carving cuts it out of the navmesh, so agents path
                                // around it.
                                navMeshObstacle.size = new Vector3(100,100,10);
                                navMeshObstacle.carving = true;
                            }
                            _obstaclePointObjs.Add(go);
                        }
                    }
                }
            }
            UnityEngine.Object.Destroy(pointList);
        }
        RefreshOpponent();
    }

    public override void OnLeaveScene()
    {
        base.OnLeaveScene();
        // DestroyImmediate removes the obstacles at once, and the list is cleared so the next
        // entry starts empty.
        if (_obstaclePointObjs != null)
        {
            foreach (var obj in _obstaclePointObjs)
            {
                GameObject.DestroyImmediate(obj);
            }
            _obstaclePointObjs.Clear();
        }
    }

    public override void OnLoadGameUI()
    {
        ConvenientNoticeController.Show();
        UIManager.ShowUI(UIInfo.CenterNoticeEx, null, null, UIStack.StackType.None);
        UIManager.ShowUI(UIInfo.RollNotice, null, null, UIStack.StackType.None);
        // Special UI is loaded only when a type is pending and the scene is not in battle.
        if (SpecialUIManager.s_openUIType != 0 && !IsBattle())
        {
            SpecialUIManager.LoadSpecialUIProcess();
        }
        UIManager.ShowUI(UIInfo.AsyncPVPRoot, null, null, UIStack.StackType.None);
        UIManager.ShowUI(UIInfo.JoyStick, OnOpenJoystick, null, UIStack.StackType.None);
    }

    /// <summary>
    /// Runs as the callback of the joystick UI. If opening failed or no controller exists, the
    /// rocker is left as it is.
    /// </summary>
    private void OnOpenJoystick(bool bSuccess, object param)
    {
        if (!bSuccess || JoyStickController.Instance() == null)
        {
            return;
        }
        // The rocker is hidden while story mode is on and shown otherwise.
        if (GameManager.storyManager.StoryMode)
        {
            JoyStickController.ShowRocker(false, false);
        }
        else
        {
            JoyStickController.ShowRocker(true, false);
        }
    }

    public override void OnCloseGameUI()
    {
        UIManager.CloseUI(UIInfo.CenterNoticeEx, false);
        UIManager.CloseUI(UIInfo.RollNotice, false);
        UIManager.CloseUI(UIInfo.AsyncPVPRoot, false);
        UIManager.CloseUI(UIInfo.JoyStick, false);
        UIManager.CloseUI(UIInfo.QuickIntercourseRoot, false);
        ConvenientNoticeController.Close();
    }

    public void CreateTreasureBox(Vector3 targetPos, Tab_AsyncPVPBoxAward box)
    {
        if (box == null)
        {
            return;
        }
        // A box id that is already present is ignored, so repeated refreshes do not stack copies.
        if (_createdBoxList.ContainsKey(box.Id))
        {
            return;
        }
        Obj_Init_Data initdata = new Obj_Init_Data();
        initdata.m_nModelID = box.ModelID;
        initdata.m_CreatePos = targetPos;
        Obj_NPC npc = ObjManager.CreateNPC(initdata);
        // The sound plays even when NPC creation returns null.
        GameManager.SoundManager.PlaySoundEffect(89);
        if (null != npc)
        {
            _createdBoxList[box.Id] = npc;
            this.PlayEffect(_boxEffect, npc.Position, 3.0f);
            // When the main player finishes walking to the box, a claim packet with the box id is
            // sent. The box itself is removed later, by RefreshAwardBox, once that id appears in
            // awardedAward.
            npc.onMainPlayerMoveToNpcDone = (targetnpc) =>
            {
                CG_ASYNC_PVP_GET_AWARD_BOX_PAK pak = new CG_ASYNC_PVP_GET_AWARD_BOX_PAK();
                pak.data.id = box.Id;
                pak.SendPacket();
                return true;
            };
        }
    }

    /// <summary>
    /// A table entry is shown when the number of beaten opponents reaches its WinCount and the
    /// entry is not yet awarded. For example, with two wins and entries needing 1 and 3 wins, the
    /// first box is created at _boxPoints[0] and the second, in slot 1, stays hidden or is removed.
    /// </summary>
    public void RefreshAwardBox(ProtobufPacket._ASYNC_PVP_DATA_FOR_CLIENT data)
    {
        if (data == null)
        {
            return;
        }
        int wincount = 0;
        foreach (var player in data.players)
        {
            if (player.isWin)
            {
                wincount++;
            }
        }
        int index = 0;
        // index counts entries across all lists, so box point slots follow the flattened table
        // order.
        foreach (var list in TableManager.GetAsyncPVPBoxAward().Values)
        {
            foreach (var value in list)
            {
                // Once index reaches the number of box points, each later inner loop stops at its
                // first entry, so surplus entries are skipped.
                if (index >= _boxPoints.Count)
                {
                    break;
                }
                if (wincount >= value.WinCount)
                {
                    if (_createdBoxList.ContainsKey(value.Id))
                    {
                        // A shown box whose id is now in awardedAward has been claimed and is
                        // removed.
                        if (data.otherInfo.awardedAward.Contains(value.Id))
                        {
                            Obj_NPC npc1 = _createdBoxList[value.Id];
                            if (ObjManager.IsObjExist(npc1))
                            {
                                ObjManager.RemoveObj(npc1);
                            }
                            _createdBoxList.Remove(value.Id);
                        }
                    }
                    else
                    {
                        if (!data.otherInfo.awardedAward.Contains(value.Id))
                        {
                            CreateTreasureBox(_boxPoints[index], value);
                        }
                    }
                }
                else
                {
                    // When the win count falls below the threshold, a shown box is removed.
                    if (_createdBoxList.ContainsKey(value.Id))
                    {
                        Obj_NPC npc1 = _createdBoxList[value.Id];
                        if (ObjManager.IsObjExist(npc1))
                        {
                            ObjManager.RemoveObj(npc1);
                        }
                        _createdBoxList.Remove(value.Id);
                    }
                }
                index++;
            }
        }
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.AsyncPVP == null ||
            GameManager.PlayerDataPool.AsyncPVP.Data == null)
        {
            return;
        }
        // The prompt fires once when the number of awarded ids reaches the table's count and the
        // flag is not yet set.
        if (!GameManager.PlayerDataPool.AsyncPVP.IsOpenTips && data.otherInfo.awardedAward.Count >= TableManager.GetAsyncPVPBoxAward().Count)
        {
            // The flag is set before the item check, so without the item the prompt stays
            // suppressed until ResetFlag runs.
            GameManager.PlayerDataPool.AsyncPVP.IsOpenTips = true;
            //背包内是否有换届求贤令，没有
            if (GameManager.PlayerDataPool.CommonPack == null || GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(608) <= 0)
            {
                return;
            }
            //弹窗提示
            MessageBoxController.OpenOKCancel(StrDictionary.GetClientDictionaryString("#{6483}"), string.Empty, OnClickRefresh, ResetFlag);
        }
    }

    /// <summary>
    /// Clears the tip flag so the prompt can appear again. It is also the cancel handler of that
    /// prompt.
    /// </summary>
    private void ResetFlag()
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.AsyncPVP == null ||
            GameManager.PlayerDataPool.AsyncPVP.Data == null)
        {
            return;
        }
        GameManager.PlayerDataPool.AsyncPVP.IsOpenTips = false;
    }

    /// <summary>
    /// Confirm handler of the prompt: it asks the server for fresh data and clears the tip flag.
    /// </summary>
    public void OnClickRefresh()
    {
        CG_ASYNC_PVP_DATA_REFRESH_PAK pak = new CG_ASYNC_PVP_DATA_REFRESH_PAK();
        pak.SendPacket();
        ResetFlag();
    }

    /// <summary>
    /// index is the opponent slot. Nothing happens if that slot has no NPC or there is no main
    /// player.
    /// </summary>
    public void OnClickPlayer(int index)
    {
        if (_createdPlayerList.ContainsKey(index))
        {
            Obj_NPC npc = _createdPlayerList[index];
            if (npc == null)
            {
                return;
            }
            if (ObjManager.MainPlayer == null)
            {
                return;
            }
            ObjManager.MainPlayer.MoveTo(npc);
        }
    }

    /// <summary>
    /// With showEffect set, each drawn opponent first gets a 0.3 second appearance effect before
    /// its score ring.
    /// </summary>
    public void RefreshOpponent(bool showEffect = false)
    {
        if (AsyncPVPBuyBuffController.Ins != null)
        {
            return;//BUFF功能隐藏不刷新
        }
        if (GameManager.PlayerDataPool.AsyncPVP == null || GameManager.PlayerDataPool.AsyncPVP.Data == null)
        {
            return;
        }
        //刷新玩家
        // 设置宝箱是否出现
        RefreshAwardBox(GameManager.PlayerDataPool.AsyncPVP.Data);
        // The loop stops at the number of spawn points, so extra players get no NPC.
        for (int i = 0; i < GameManager.PlayerDataPool.AsyncPVP.Data.players.Count; i++)
        {
            var data = GameManager.PlayerDataPool.AsyncPVP.Data.players[i];
            if (i >= spawnPoints.Count)
            {
                break;
            }
            // Unbeaten opponents are drawn or refreshed. Beaten ones are removed from the scene
            // and the slot dictionary.
            if (!data.isWin)
            {
                Obj_Init_Data initdata = new Obj_Init_Data();
                initdata.m_CreatePos = spawnPoints[i];
                initdata.m_nModelID = data.modelId;
                initdata.m_nDyeColorId = data.deyColorId;
                initdata.m_OrnamentEffectTabId = data.has_ornamentEffectId ? data.ornamentEffectId : -1;
                initdata.m_HangPieceDic = OtherPlayerHangPiece.GetOtherHangPieceDic(data.hangPieceList, data.heroid);
                Games.LogicObj.Obj_NPC createdNpc = null;
                // An NPC already in the slot is taken out of the dictionary and removed. Only when
                // RemoveObj returns false is it kept and renamed in the else branch below.
                if (_createdPlayerList.ContainsKey(i))
                {
                    createdNpc = _createdPlayerList[i];
                    _createdPlayerList.Remove(i);
                    if (ObjManager.RemoveObj(createdNpc))
                    {
                        createdNpc = null;
                    }
                }
                if (createdNpc == null)
                {
                    createdNpc = ObjManager.CreateNPC(initdata, data.name);
                    if (createdNpc != null)
                    {
                        createdNpc.InitNameBoard();
                        int index = i;
                        _createdPlayerList[i] = createdNpc;

                        // The packet is built once, with the opponent's index from the data pool,
                        // and captured by the click handler. A kept NPC therefore sends the index
                        // from when it was created.
                        CG_ASYNC_PVP_ENTER_BATTLE_PAK pak = new CG_ASYNC_PVP_ENTER_BATTLE_PAK();
                        pak.data.index = GameManager.PlayerDataPool.AsyncPVP.GetIndex(data);

                        createdNpc.onMainPlayerMoveToNpcDone = (targetnpc) =>
                        {
                            {
                                // While the battle cooldown runs, arrival does nothing. Each send
                                // starts a 3 second cooldown, so repeated arrivals within 3
                                // seconds send one packet.
                                if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.ASYNC_PVP_BATTLE))
                                {
                                    return true;
                                }
                                pak.SendPacket();
                                GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.ASYNC_PVP_BATTLE, 3.0f);
                            }
                            return true;
                        };
                    }
                }
                else
                {
                    _createdPlayerList[i] = createdNpc;
                    createdNpc.RoleName = data.name;
                    if (createdNpc.HeadInfo != null)
                    {
                        NpcHeadInfoLogic headinfo = createdNpc.HeadInfo.GetComponent<NpcHeadInfoLogic>();
                        if (headinfo != null)
                        {
                            headinfo.ShowRoleName();
                        }
                    }
                }
                if (createdNpc != null)
                {
                    createdNpc.FaceTo(_LookAtPoint);
                    createdNpc.NpcHeadFlagIndex = 25;
                    // The board state depends on whether the isWin field is present, not on its
                    // value.
                    if (data.has_isWin)
                    {
                        createdNpc.BoardState = MissionBoardState.MISSION_CANACCEPTED;
                    }
                    else
                    {
                        createdNpc.BoardState = MissionBoardState.MISSION_CANNOTACCEPTED;
                    }
                }
                // A score ring is started for each opponent that is drawn, whether its NPC was
                // created or kept.
                StartCoroutine(PlayNpcEffect(spawnPoints[i], i, data.grade, showEffect));
            }
            else
            {
                if (_createdPlayerList.ContainsKey(i))
                {
                    Obj_NPC npc1 = _createdPlayerList[i];
                    if (ObjManager.IsObjExist(npc1))
                    {
                        ObjManager.RemoveObj(npc1);
                    }
                    _createdPlayerList.Remove(i);
                }
            }
        }
    }

    /// <summary>
    /// Destroys the slot's previous ring, optionally plays the appearance effect and waits 0.3
    /// seconds, plays a sound and waits a frame. It then plays the ring for the grade and stores it
    /// for the next refresh. For example, grade 2 plays "e_renwuguanghuan_4".
    /// </summary>
    private IEnumerator PlayNpcEffect(Vector3 v, int index, int grade, bool showEffect)
    {
        if (_effects.ContainsKey(index))
        {
            GameObject.DestroyImmediate(_effects[index]);
        }
        if (showEffect)
        {
            PlayEffect("tongyong_chuxian", v, 0.3f, false);
            yield return new WaitForSeconds(0.3f);
        }
        GameManager.SoundManager.PlaySoundEffect(88);
        yield return null;
        if (_socreEffect.Length > 0 && grade < _socreEffect.Length)
        {
            // v is a copy of the Vector3, so raising the ring by 0.1 leaves the stored spawn point
            // unchanged.
            v.y += 0.1f;
            _effects[index] = PlayEffect(_socreEffect[grade], v, -1f, false);
        }
    }
}

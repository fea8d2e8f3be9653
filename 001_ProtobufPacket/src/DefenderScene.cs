/*
 * Builds and runs the client side of the defender scene. On entry it reads the stone, look-at and
 * obstacle marker positions from a prefab and turns the obstacle points into NavMesh obstacles. If
 * the room info in `PlayerDataPool` is valid, it also spawns the stone, monsters, collectables and
 * boss from that room info. Network handlers call the Create, Update and Delete methods, which
 * keep monsters and collectables in dictionaries keyed by birth id. Clicks move the main player,
 * and reaching a monster, collectable or boss sends a battle or collect request. Attack packets
 * fly a bullet effect to the stone, and its HP is reduced when the flight time ends.
 */
using System.Collections.Generic;
using Games;
using Games.Animation_Modle;
using Games.Network;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using System.Collections;
using UnityEngine;
using UnityEngine.AI;

/// <summary>
/// Scene state lives in instance fields. `OnEnterScene` rebuilds it and `OnLeaveScene` removes
/// every object it tracks.
/// </summary>
public class DefenderScene : RealTimeScene
{
    //---------------------------------------------------------------------
    // Monster
    //---------------------------------------------------------------------
    private Dictionary<int, Obj_NPC> m_MonsterObjPools = new Dictionary<int,Obj_NPC>();

    //---------------------------------------------------------------------
    // Collect
    //---------------------------------------------------------------------
    private Dictionary<int, Obj_NPC> m_CollectObjPools = new Dictionary<int, Obj_NPC>();

    //---------------------------------------------------------------------
    // Boss
    //---------------------------------------------------------------------
    private Obj_NPC m_BossObj = null;

    //---------------------------------------------------------------------
    // Stone
    //---------------------------------------------------------------------
    private Vector3 m_LookAtPoint = new Vector3();
    /// <summary>
    /// Spawn position of the stone, taken from the first position of the "stonepoint" marker. It
    /// stays at the zero vector if the marker is absent or empty.
    /// </summary>
    private Vector3 m_StonePoint = new Vector3();
    private Obj_NPC m_StoneObj = null;
    /// <summary>
    /// Height added to the stone's position to get the point bullets fly to. It is read from the
    /// stone's model row the first time it is non-zero; zero means not yet read.
    /// </summary>
    private float m_StoneDefenderHeight = 0f;
    /// <summary>
    /// Height added to the boss position where its bullets start, copied from the boss model row in
    /// `CreateBoss`.
    /// </summary>
    private float m_BossDefenderHeight = 0f;
    /// <summary>
    /// Guard checked by `CreateRoomObj`. `OnLeaveScene` resets it to false.
    /// </summary>
    private bool m_ObjsCreated = false;
    /// <summary>
    /// Bullet travel speed in units per second; flight time is distance divided by this value.
    /// </summary>
    private const float BulletSpeed = 4.8f;
    /// <summary>
    /// Positions from the "obstaclepoint" marker. `CreateObstacle` turns each one into a carving
    /// NavMesh obstacle.
    /// </summary>
    private List<Vector3> m_ObstaclePointList = new List<Vector3>();
    /// <summary>
    /// GameObjects made by `CreateObstacle`. `DestroyAllObstacle` destroys them and empties the
    /// list.
    /// </summary>
    private List<GameObject> m_ObstacleObjectList = new List<GameObject>();
    /// <summary>
    /// Static, so messages added while this scene is not loaded survive until the next
    /// `OnEnterScene` shows them all and clears the list.
    /// </summary>
    public static List<string> m_CacheScoreNotice = new List<string>();
    

    /// <summary>
    /// Tells the scene system this scene is of the defender type.
    /// </summary>
    public override Games.GlobeDefine.SCENETYPE GetSceneType()
    {
        return Games.GlobeDefine.SCENETYPE.DEFENDER;
    }

    /// <summary>
    /// Order matters: the markers must be parsed before `CreateObstacle` uses the points and
    /// look-at target, and `CreateRoomObj` needs `m_StonePoint` to place the stone.
    /// </summary>
    public override void OnEnterScene(bool bSameSceneResource)
    {
        base.OnEnterScene(bSameSceneResource);

        // Routes the input manager's object and ground clicks to this scene's handlers for as long
        // as it is active.
        GameManager.InputManager.onClickObj = OnClickObj;
        GameManager.InputManager.onClickScene = OnClickScene;

        // Only drops references left from an earlier entry; destroying the objects is
        // `OnLeaveScene`'s job.
        m_MonsterObjPools.Clear();
        m_CollectObjPools.Clear();
        m_BossObj = null;
        m_StoneObj = null;

        // The marker prefab holds `ScenePosList` children, and each child's name decides which
        // field its positions fill.
        GameObject objPoint = AssetManager.LoadObj("ScenePoint/DefenderPoint");
        if (objPoint != null)
        {
            ScenePosList[] posList = objPoint.GetComponentsInChildren<ScenePosList>();
            for (int nObjIndex = 0; nObjIndex < posList.Length; nObjIndex++)
            {
                if (posList[nObjIndex] == null)
                {
                    continue;
                }

                // Lower-casing makes the match ignore case, so "StonePoint" and "stonepoint" both
                // match.
                string lowerName = posList[nObjIndex].name.ToLower();

                if (lowerName == "stonepoint")
                {
                    List<Vector3> listPos = posList[nObjIndex].GetPosList();
                    // A marker with no positions is skipped and the field keeps its previous
                    // value.
                    if (listPos == null || listPos.Count < 1)
                    {
                        continue;
                    }

                    // Only the first position counts; any further positions on this marker are
                    // ignored.
                    m_StonePoint = listPos[0];
                }
                else if (lowerName == "lookatpoint")
                {
                    List<Vector3> listPos = posList[nObjIndex].GetPosList();
                    if (listPos == null || listPos.Count < 1)
                    {
                        continue;
                    }

                    m_LookAtPoint = listPos[0];
                }
                else if (lowerName == "obstaclepoint")
                {
                    List<Vector3> listPos = posList[nObjIndex].GetPosList();
                    if (listPos == null)
                    {
                        continue;
                    }

                    m_ObstacleObjectList.Clear();
                    for (int nPointIndex = 0; nPointIndex < listPos.Count; nPointIndex++)
                    {
                        // Every position on the obstacle marker is appended, in marker order.
                        m_ObstaclePointList.Add(listPos[nPointIndex]);
                    }
                }
            }

            // The prefab instance is destroyed once read; only the copied positions are kept.
            Object.Destroy(objPoint);
        }

        // Runs even when no obstacle marker was found; with an empty point list it only destroys
        // the old obstacles.
        CreateObstacle();

        // Shows each message queued while outside the scene, then empties the queue so none is
        // shown twice.
        if (m_CacheScoreNotice.Count > 0)
        {
            for (int nIndex = 0; nIndex < m_CacheScoreNotice.Count; nIndex++)
            {
                Utils.CenterNotice(m_CacheScoreNotice[nIndex]);
            }

            m_CacheScoreNotice.Clear();
        }

        // Room objects are only built here if room info is already valid; otherwise this entry
        // creates no stone, monsters, collectables or boss.
        if (GameManager.PlayerDataPool.DefenderRoomInfo.IsValid())
        {
            CreateRoomObj();
        }
    }

    /// <summary>
    /// Removes every monster, collectable, the boss and the stone through `ObjManager`, then
    /// destroys the obstacles and forgets their points. Resetting `m_ObjsCreated` lets
    /// `CreateRoomObj` run again on the next entry.
    /// </summary>
    public override void OnLeaveScene()
    {
        base.OnLeaveScene();

        foreach (KeyValuePair<int, Obj_NPC> k in m_MonsterObjPools)
        {
            ObjManager.RemoveObj(k.Value);
        }
        m_MonsterObjPools.Clear();

        foreach (KeyValuePair<int, Obj_NPC> k in m_CollectObjPools)
        {
            ObjManager.RemoveObj(k.Value);
        }
        m_CollectObjPools.Clear();

        if (m_BossObj != null)
        {
            ObjManager.RemoveObj(m_BossObj);
            m_BossObj = null;
        }

        if (m_StoneObj != null)
        {
            ObjManager.RemoveObj(m_StoneObj);
            m_StoneObj = null;
        }

        DestroyAllObstacle();
        m_ObstaclePointList.Clear();

        m_ObjsCreated = false;
    }

    /// <summary>
    /// Opens the defender main UI on top of the base scene UI.
    /// </summary>
    public override void OnLoadGameUI()
    {
        base.OnLoadGameUI();

        UIManager.ShowUI(UIInfo.DefenderMainUI);
    }

    /// <summary>
    /// Closes the defender main UI along with the base scene UI.
    /// </summary>
    public override void OnCloseGameUI()
    {
        base.OnCloseGameUI();

        UIManager.CloseUI(UIInfo.DefenderMainUI, false);
    }

    //---------------------------------------------------------------------
    // Input
    //---------------------------------------------------------------------
    private bool OnClickScene(RaycastHit hit)
    {
        // Ground click handler; it returns true only when the click gets past every check below. A
        // live `RoleTouchController` instance suppresses scene clicks entirely.
        if (RoleTouchController.Instance != null)
        {
            return false;
        }

        if (null == ObjManager.MainPlayer)
        {
            return false;
        }

        // A relax animation is cancelled so the click can move the player. A relax shared with a
        // hero blocks the click instead.
        if (ObjManager.MainPlayer.IsInRelaxAnim())
        {
            if (ObjManager.MainPlayer.IsRelaxWithHero)
            {
                return false;
            }

            ObjManager.MainPlayer.StopCurRelaxAnim();
        }

        // The click point must sample onto the NavMesh; if it does not, effect 45 marks the spot
        // and no move is made.
        NavMeshHit navHit;
        if (!Utils.SamplePosition(hit.point, out navHit))
        {
            PlayEffect(45, hit.point);
            return false;
        }

        // Effect 45 is used when the current environment type is 1, and effect 26 in every other
        // case, including when there is no environment table.
        if (null != GameManager.EnvManager && GameManager.EnvManager.CurEvnTable != null)
        {
            if (GameManager.EnvManager.CurEvnTable.EnvirType == 1)
            {
                PlayEffect(45, hit.point);
            }
            else
            {
                PlayEffect(26, hit.point);
            }
        }
        else
        {
            PlayEffect(26, hit.point);
        }

        // The click effect is already shown, but a dizzy main player does not move.
        if (GameManager.PlayerDataPool.DefenderRoomInfo.IsMainPlayerDizzy())
        {
            return false;
        }

        // Any collection in progress is broken before the move. The method still returns true when
        // moving is not allowed.
        if (ObjManager.MainPlayer.IsCanOperate_Move())
        {
            if (GameManager.PlayerDataPool.DefenderRoomInfo.IsMainPlayerCollecting())
            {
                GameManager.PlayerDataPool.DefenderRoomInfo.MainplayerBreakCollect();
            }

            ObjManager.MainPlayer.MoveTo(hit.point, null, 0, (int)Games.Script.ActionType.Move);
        }

        return true;
    }

    /// <summary>
    /// Object click handler: it walks the main player to the clicked character. For NPCs created in
    /// this class, arrival fires the `onMainPlayerMoveToNpcDone` callback set on them, which sends
    /// the battle or collect request. Unlike a ground click, a relax animation rejects the click
    /// outright.
    /// </summary>
    private bool OnClickObj(Obj_Char objChar, RaycastHit hit, bool isDoubleClick)
    {
        if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsInRelaxAnim())
        {
            return false;
        }

        if (hit.collider == null)
        {
            return false;
        }

        if (GameManager.PlayerDataPool.DefenderRoomInfo.IsMainPlayerDizzy())
        {
            return false;
        }

        if (ObjManager.MainPlayer != null)
        {
            // Stops any story auto-search so it does not fight this move.
            if (null != UIStoryLevelAutoSearchController.Instance)
            {
                UIStoryLevelAutoSearchController.Instance.StopAutoSearch();
            }

            if (GameManager.PlayerDataPool.DefenderRoomInfo.IsMainPlayerCollecting())
            {
                GameManager.PlayerDataPool.DefenderRoomInfo.MainplayerBreakCollect();
            }

            ObjManager.MainPlayer.MoveTo(objChar, -1, (int)Games.Script.ActionType.Move);
            return true;
        }

        return false;
    }

    //---------------------------------------------------------------------
    // Monster
    //---------------------------------------------------------------------
    public void CreateMonster(List<ProtobufPacket._DefenderMonster> monsterList)
    {
        // Spawns one NPC per monster entry at the position from its birth table row. The birth id
        // is the pool key, so an entry whose birth id is already pooled is skipped. Calling this
        // again with the same list only adds the missing monsters.
        if (monsterList == null)
        {
            return;
        }

        for (int nIndex = 0; nIndex < monsterList.Count; nIndex++)
        {
            if (monsterList[nIndex] == null)
            {
                continue;
            }

            int nBirthId = monsterList[nIndex].Birth;
            if (m_MonsterObjPools.ContainsKey(nBirthId))
            {
                continue;
            }

            // Both the monster row and the birth row must exist; if either is missing the entry is
            // skipped without a message.
            Tab_DefenderMonster tDefenderMonster = TableManager.GetDefenderMonsterByID(monsterList[nIndex].Id, 0);
            if (tDefenderMonster == null)
            {
                continue;
            }

            Tab_DefenderBirth tDefenderBirth = TableManager.GetDefenderBirthByID(monsterList[nIndex].Birth, 0);
            if (tDefenderBirth == null)
            {
                continue;
            }

            Obj_Init_Data init_data = new Obj_Init_Data();
            init_data.m_nModelID = tDefenderMonster.CharModelId;
            // The birth table gives only X and Z; Y is fixed at 0 and the facing is a random yaw.
            init_data.m_CreatePos = new Vector3(tDefenderBirth.PosX, 0.0f, tDefenderBirth.PosZ);
            init_data.m_CreateRot = new Vector3(0.0f, UnityEngine.Random.Range(0.0f, 360.0f), 0.0f);

            Obj_NPC objNpc = ObjManager.CreateNPC(init_data);
            if (objNpc == null)
            {
                continue;
            }

            // Every monster moves at a fixed speed of 2 and calls `OnMoveToMonster` when the main
            // player reaches it.
            objNpc.MoveSpeed = 2.0f;
            objNpc.onMainPlayerMoveToNpcDone = OnMoveToMonster;
                
            // Monster types 1 and 2 each get their own spawn effect; other types get none.
            if (tDefenderMonster.MonsterType == 1)
            {
                objNpc.PlayEffect(4005);
            }
            else if (tDefenderMonster.MonsterType == 2)
            {
                objNpc.PlayEffect(4006);
            }


            // Monsters wander between 0.5 and 2 units at random. The wander component goes to
            // `DefenderMonster` so `UpdateMonster` can stop it when a battle starts.
            NPCWander wander = Utils.TryAddComponent<NPCWander>(objNpc.gameObject);
            if (wander != null)
            {
                wander.minRandomMoveRange = 0.5f;
                wander.maxRandomMoveRange = 2.0f;
            }

            DefenderMonster component = Utils.TryAddComponent<DefenderMonster>(objNpc.gameObject);
            if (component != null)
            {
                component.Init(monsterList[nIndex], wander);
            }
               
            // A monster already in battle gets effect 423; otherwise it gets a name board.
            // `UpdateMonster` toggles the same effect.
            if (monsterList[nIndex].IsInBattle)
            {
                objNpc.PlayEffect(423);
            }
            else
            {
                objNpc.InitNameBoard(false);
            }
            
            // Pooled only after every step succeeded, so a failed creation can be retried by a
            // later call.
            m_MonsterObjPools.Add(nBirthId, objNpc);
        }
    }

    /// <summary>
    /// Called with an NPC whose head info has loaded. For monsters not in battle it sets head flag
    /// 1 and the can-accept board state; NPCs without a `DefenderMonster` are left alone.
    /// </summary>
    public void HandleObjNpcLoadHeadInfo(Obj_NPC objNpc)
    {
        if (objNpc == null)
        {
            return;
        }

        DefenderMonster defenderMonster = objNpc.GetComponent<DefenderMonster>();
        if (defenderMonster != null && !defenderMonster.IsInBattle())
        {
            objNpc.NpcHeadFlagIndex = 1;
            objNpc.BoardState = MissionBoardState.MISSION_CANACCEPTED;
        }
    }

    /// <summary>
    /// Sends the monster battle request for this monster's birth id. It returns false, sending
    /// nothing, for NPCs with no `DefenderMonster` component.
    /// </summary>
    private bool OnMoveToMonster(Obj_NPC npc)
    {
        if (npc == null)
        {
            return false;
        }

        DefenderMonster monst = npc.GetComponent<DefenderMonster>();
        if (monst == null)
        {
            return false;
        }

        CG_DEFENDER_MONSTER_BATTLE_PAK pak = new CG_DEFENDER_MONSTER_BATTLE_PAK();
        pak.data.BirthId = monst.GetBirth();
        pak.SendPacket();

        return true;
    }

    /// <summary>
    /// Monsters and win flags are paired by index, so the two lists must be the same length or the
    /// whole call is dropped. Each monster dies in its own coroutine, so deaths play at the same
    /// time.
    /// </summary>
    public void DeleteMonster(List<ProtobufPacket._DefenderMonster> monsterList, List<bool> battleWinList)
    {
        if (monsterList == null)
        {
            return;
        }

        if (battleWinList == null || battleWinList.Count != monsterList.Count)
        {
            return;
        }

        for (int nIndex = 0; nIndex < monsterList.Count && nIndex < battleWinList.Count; nIndex++)
        {
            StartCoroutine(MonsterDie(monsterList[nIndex], battleWinList[nIndex]));
        }
    }

    /// <summary>
    /// Plays the death or explosion sequence, then removes the NPC. Any missing pool entry or table
    /// row ends it early and leaves the NPC in place.
    /// </summary>
    private IEnumerator MonsterDie(ProtobufPacket._DefenderMonster monster, bool bWin)
    {
        if (monster == null)
        {
            yield break;
        }

        int nBirthId = monster.Birth;
        if (!m_MonsterObjPools.ContainsKey(nBirthId))
        {
            yield break;
        }

        Obj_NPC objNpc = m_MonsterObjPools[nBirthId];
        if (objNpc == null)
        {
            yield break;
        }

        Tab_DefenderMonster tMonster = TableManager.GetDefenderMonsterByID(monster.Id, 0);
        if (tMonster == null)
        {
            yield break;
        }

        Tab_CharModel tCharModel = TableManager.GetCharModelByID(objNpc.ModelID, 0);
        if (tCharModel == null)
        {
            yield break;
        }

        // Marked not alive at once, before any wait, even though the object stays in the scene
        // during the animation.
        objNpc.SetAlive(false);
        // A won battle plays the model's die animation for its `DieTime`. A lost one plays the hit
        // animation and deals explosion damage to the stone: the monster value for type 1, the
        // elite value for type 2, and 0 for any other type.
        if (bWin)
        {
            objNpc.PlayAnim(tCharModel.DieAnimId, false, true);
            yield return new WaitForSeconds(tCharModel.DieTime);
        }
        else
        {
            objNpc.PlayEffect(4016);
            objNpc.PlayAnim(tCharModel.HitAnimId, false, true);

            if (DefenderController.Instance != null)
            {
                int nDamage = 0;
                if (tMonster.MonsterType == 1)
                {
                    nDamage = GlobeVar._GameConfig.m_nDefenderMonsterExplodeDamage;
                }
                else if (tMonster.MonsterType == 2)
                {
                    nDamage = GlobeVar._GameConfig.m_nDefenderEliteExplodeDamage;
                }
                DefenderController.Instance.HandleDecStoneHP(nDamage);
            }

            yield return new WaitForSeconds(1.0f);
        }

        // The pool entry stays until after the wait. During that time `CreateMonster` skips this
        // birth id and `UpdateMonster` still reaches the dying NPC.
        ObjManager.RemoveObj(objNpc);
        m_MonsterObjPools.Remove(nBirthId);
    }

    /// <summary>
    /// Removes a pooled monster at once, with no animation; it does nothing for unknown birth ids
    /// or null entries.
    /// </summary>
    private void RemoveMonsterObj(int nBirthId)
    {
        if (!m_MonsterObjPools.ContainsKey(nBirthId))
        {
            return;
        }

        Obj_NPC objNpc = m_MonsterObjPools[nBirthId];
        if (objNpc == null)
        {
            return;
        }

        ObjManager.RemoveObj(objNpc);
        m_MonsterObjPools.Remove(nBirthId);
    }

    /// <summary>
    /// Applies new state to monsters already pooled; unknown birth ids are skipped, so this never
    /// creates a monster.
    /// </summary>
    public void UpdateMonster(List<ProtobufPacket._DefenderMonster> monsterList)
    {
        if (monsterList == null)
        {
            return;
        }

        for (int nIndex = 0; nIndex < monsterList.Count; nIndex++)
        {
            if (monsterList[nIndex] == null)
            {
                continue;
            }

            int nBirthId = monsterList[nIndex].Birth;
            if (!m_MonsterObjPools.ContainsKey(nBirthId))
            {
                continue;
            }

            Obj_NPC objNpc = m_MonsterObjPools[nBirthId];
            if (objNpc == null)
            {
                continue;
            }

            DefenderMonster defenderMonster = objNpc.GetComponent<DefenderMonster>();
            if (defenderMonster == null)
            {
                continue;
            }

            // Entering battle hides the head info, sets the head flag to -1, shows effect 423 and
            // stops wandering. Leaving battle only stops the effect.
            if (monsterList[nIndex].IsInBattle)
            {
                objNpc.NpcHeadFlagIndex = -1;
                if (objNpc.HeadInfo != null)
                {
                    objNpc.HeadInfo.SetActive(false);
                }

                objNpc.PlayEffect(423);
                defenderMonster.CloseNPCWander();
            }
            else
            {
                objNpc.StopEffect(423);
            }

            // Hands the new data to the monster component in both cases.
            defenderMonster.UpdateMonster(monsterList[nIndex]);
        }
    }

    /// <summary>
    /// Plays the attack of the monster with this birth id and launches its bullet at the stone. It
    /// does nothing if that monster is not pooled or lacks its tables.
    /// </summary>
    public void HandlePacket(ProtobufPacket.GC_DEFENDER_MONSTER_ATTACK packet)
    {
        if (packet == null)
        {
            return;
        }

        if (!m_MonsterObjPools.ContainsKey(packet.BirthId))
        {
            return;
        }

        Obj_NPC objNpc = m_MonsterObjPools[packet.BirthId];
        if (objNpc == null)
        {
            return;
        }

        Tab_CharModel tCharModel = objNpc.GetBaseCharModelTab();
        if (tCharModel == null)
        {
            return;
        }

        DefenderMonster defenderMonster = objNpc.GetComponent<DefenderMonster>();
        if (defenderMonster == null)
        {
            return;
        }

        Tab_DefenderMonster tMonster = TableManager.GetDefenderMonsterByID(defenderMonster.GetId(), 0);
        if (tMonster == null)
        {
            return;
        }

        objNpc.PlayAnim(89, true, true);

        // Effect, damage and sound are set only for types 1 and 2; any other type keeps these
        // defaults of -1, -1, 0 and -1.
        int nEffectId = -1;
        int nStoneHitEffect = -1;
        int nDamage = 0;
        int nSoundID = -1;
        if (tMonster.MonsterType == 1)
        {
            objNpc.PlayEffect(4007);
            nEffectId = 4008;
            nStoneHitEffect = 4009;
            nDamage = GlobeVar._GameConfig.m_nDefenderMonsterAttackDamage;
            nSoundID = 22762;
        }
        else if (tMonster.MonsterType == 2)
        {
            objNpc.PlayEffect(4010);
            nEffectId = 4011;
            nStoneHitEffect = 4012;
            nDamage = GlobeVar._GameConfig.m_nDefenderEliteAttackDamage;
            nSoundID = 22763;
        }
        GameManager.SoundManager.PlaySoundEffect(nSoundID);
        // The bullet starts at the monster raised by the model's `DefenderHeight`, so it leaves
        // from the body rather than the feet.
        PlayBullet(nEffectId, objNpc.ObjTransform.position, tCharModel.DefenderHeight, nStoneHitEffect, nDamage);
    }

    /// <summary>
    /// Flight time is distance over `BulletSpeed`: a 12-unit gap gives 12 / 4.8 = 2.5 s. That time
    /// sets both the effect lifetime and the tween length, and `BulletFly` waits for it before
    /// applying the hit. Nothing launches without `SkillBulletMgr` or a stone.
    /// </summary>
    private void PlayBullet(int nEffectId, Vector3 pos, float fHeightRefix, int nStoneHitEffect, int nDamage)
    {
        Tab_Effect tEffect = TableManager.GetEffectByID(nEffectId, 0);
        if (tEffect == null)
        {
            return;
        }

        if (SkillBulletMgr.Ins == null || m_StoneObj == null || m_StoneObj.ObjTransform == null)
        {
            return;
        }

        Vector3 posBullet = pos + new Vector3(0.0f, fHeightRefix, 0.0f);
        // The target is taken once, at launch: the stone's position raised by
        // `m_StoneDefenderHeight`.
        Vector3 posStone = m_StoneObj.ObjTransform.position + new Vector3(0.0f, m_StoneDefenderHeight, 0.0f);

        float fDist = Vector3.Distance(posBullet, posStone);
        float fLifeTime = (fDist / BulletSpeed);

        GameObject objBullet = SkillBulletMgr.Ins.PlayAt(tEffect.EffectName, posBullet, fLifeTime);
        if (objBullet == null)
        {
            return;
        }

        // The bullet faces the stone transform itself, not the raised target, then tweens to the
        // raised target.
        objBullet.transform.LookAt(m_StoneObj.ObjTransform);
        TweenPosition.Begin(objBullet, fLifeTime, posStone);

        StartCoroutine(BulletFly(fLifeTime, nStoneHitEffect, nDamage));
    }

    /// <summary>
    /// Damage is timed by the wait alone, not by the bullet object, so it lands even if the effect
    /// was removed. It is skipped if the hit effect row is missing or the stone is gone by then.
    /// The hit goes to whichever stone object is current at that moment.
    /// </summary>
    private IEnumerator BulletFly(float fFlyTime, int nStoneHitEffect, int nDamage)
    {
        yield return new WaitForSeconds(fFlyTime);

        Tab_Effect tEffect = TableManager.GetEffectByID(nStoneHitEffect, 0);
        if (tEffect == null)
        {
            yield break;
        }

        if (m_StoneObj == null)
        {
            yield break;
        }

        m_StoneObj.PlayAnim(11, true, true);
        m_StoneObj.PlayEffect(nStoneHitEffect);

        GameManager.SoundManager.PlaySoundEffect(22765);

        if (DefenderController.Instance != null)
        {
            DefenderController.Instance.HandleDecStoneHP(nDamage);
        }
    }

    //---------------------------------------------------------------------
    // Collect
    //---------------------------------------------------------------------
    public void CreateCollect(List<ProtobufPacket._DefenderCollect> collectList)
    {
        // Same flow as `CreateMonster`, without wandering or speed changes. The birth id is the
        // pool key and duplicates are skipped.
        if (collectList == null)
        {
            return;
        }

        for (int nIndex = 0; nIndex < collectList.Count; nIndex++)
        {
            if (collectList[nIndex] == null)
            {
                continue;
            }

            int nBirthId = collectList[nIndex].Birth;
            if (m_CollectObjPools.ContainsKey(nBirthId))
            {
                continue;
            }

            Tab_DefenderCollect tDefenderCollect = TableManager.GetDefenderCollectByID(collectList[nIndex].Id, 0);
            if (tDefenderCollect == null)
            {
                continue;
            }

            Tab_DefenderBirth tDefenderBirth = TableManager.GetDefenderBirthByID(collectList[nIndex].Birth, 0);
            if (tDefenderBirth == null)
            {
                continue;
            }

            Obj_Init_Data init_data = new Obj_Init_Data();
            init_data.m_nModelID = tDefenderCollect.CharModelId;
            init_data.m_CreatePos = new Vector3(tDefenderBirth.PosX, 0.0f, tDefenderBirth.PosZ);
            init_data.m_CreateRot = new Vector3(0.0f, UnityEngine.Random.Range(0.0f, 360.0f), 0.0f);

            Obj_NPC objNpc = ObjManager.CreateNPC(init_data);
            if (objNpc == null)
            {
                continue;
            }

            // Reaching a collectable calls `OnMoveToCollect`.
            objNpc.onMainPlayerMoveToNpcDone = OnMoveToCollect;

            DefenderCollect component = Utils.TryAddComponent<DefenderCollect>(objNpc.gameObject);
            if (component != null)
            {
                component.Init(collectList[nIndex]);
            }

            m_CollectObjPools.Add(nBirthId, objNpc);
        }
    }

    /// <summary>
    /// Sends the collect request for this collectable's birth id. It returns false for NPCs without
    /// a `DefenderCollect` component.
    /// </summary>
    private bool OnMoveToCollect(Obj_NPC npc)
    {
        if (npc == null)
        {
            return false;
        }

        DefenderCollect collect = npc.GetComponent<DefenderCollect>();
        if (collect == null)
        {
            return false;
        }

        CG_DEFENDER_COLLECT_PAK pak = new CG_DEFENDER_COLLECT_PAK();
        pak.data.BirthId = collect.GetBirth();
        pak.SendPacket();

        return true;
    }

    /// <summary>
    /// Removes each listed collectable at once, with no animation. Unknown birth ids are ignored.
    /// </summary>
    public void DeleteCollect(List<ProtobufPacket._DefenderCollect> collectList)
    {
        if (collectList == null)
        {
            return;
        }

        for (int nIndex = 0; nIndex < collectList.Count; nIndex++)
        {
            if (collectList[nIndex] == null)
            {
                continue;
            }

            int nBirthId = collectList[nIndex].Birth;
            if (!m_CollectObjPools.ContainsKey(nBirthId))
            {
                continue;
            }

            Obj_NPC objNpc = m_CollectObjPools[nBirthId];
            if (objNpc == null)
            {
                continue;
            }

            ObjManager.RemoveObj(objNpc);
            m_CollectObjPools.Remove(nBirthId);
        }
    }

    /// <summary>
    /// Re-runs `Init` on existing collectables with the new data; entries not already pooled are
    /// not created.
    /// </summary>
    public void UpdateCollect(List<ProtobufPacket._DefenderCollect> collectList)
    {
        if (collectList == null)
        {
            return;
        }

        for (int nIndex = 0; nIndex < collectList.Count; nIndex++)
        {
            if (collectList[nIndex] == null)
            {
                continue;
            }

            int nBirthId = collectList[nIndex].Birth;
            if (!m_CollectObjPools.ContainsKey(nBirthId))
            {
                continue;
            }

            Obj_NPC objNpc = m_CollectObjPools[nBirthId];
            if (objNpc == null)
            {
                continue;
            }

            DefenderCollect defenderCollect = objNpc.GetComponent<DefenderCollect>();
            if (defenderCollect == null)
            {
                continue;
            }

            defenderCollect.Init(collectList[nIndex]);
        }
    }

    //---------------------------------------------------------------------
    // Boss
    //---------------------------------------------------------------------
    public void CreateBoss()
    {
        // Creates the boss from room info only while it exists with HP above 0. Any existing boss
        // object is replaced, not duplicated.
        if (GameManager.PlayerDataPool.DefenderRoomInfo.RoomInfo.Boss == null || GameManager.PlayerDataPool.DefenderRoomInfo.RoomInfo.Boss.HP <= 0)
        {
            return;
        }

        Tab_DefenderBoss tBoss = TableManager.GetDefenderBossByID(GameManager.PlayerDataPool.DefenderRoomInfo.RoomInfo.Boss.Id, 0);
        if (tBoss == null)
        {
            return;
        }

        Tab_DefenderBirth tDefenderBirth = TableManager.GetDefenderBirthByID(GameManager.PlayerDataPool.DefenderRoomInfo.RoomInfo.Boss.Birth, 0);
        if (tDefenderBirth == null)
        {
            return;
        }

        if (m_BossObj != null)
        {
            ObjManager.RemoveObj(m_BossObj);
            m_BossObj = null;
        }

        Obj_Init_Data init_data = new Obj_Init_Data();
        init_data.m_nModelID = tBoss.CharModelId;
        // No rotation is set; the boss is turned to face the stone instead when one exists.
        // `CreateRoomObj` makes the stone first for this reason.
        init_data.m_CreatePos = new Vector3(tDefenderBirth.PosX, 0.0f, tDefenderBirth.PosZ);

        m_BossObj = ObjManager.CreateNPC(init_data);
        if (m_BossObj == null)
        {
            return;
        }

        if (m_StoneObj != null)
        {
            m_BossObj.ObjTransform.LookAt(m_StoneObj.ObjTransform);
        }

        m_BossObj.onMainPlayerMoveToNpcDone = OnMoveToBoss;

        Tab_CharModel tCharModel = m_BossObj.GetBaseCharModelTab();
        if (tCharModel == null)
        {
            return;
        }

        // Cached for boss bullets. If the model row is missing, the value from the previous boss
        // is kept.
        m_BossDefenderHeight = tCharModel.DefenderHeight;
    }

    /// <summary>
    /// Sends the boss battle request; the packet carries no id, and any non-null NPC using this
    /// callback sends it.
    /// </summary>
    private bool OnMoveToBoss(Obj_NPC npc)
    {
        if (npc == null)
        {
            return false;
        }

        CG_DEFENDER_BOSS_BATTLE_PAK pak = new CG_DEFENDER_BOSS_BATTLE_PAK();
        pak.SendPacket();

        return true;
    }

    /// <summary>
    /// Only reacts to the boss's death. With HP at 0 or below it plays animation 13 and removes the
    /// boss when the notify fires. If `PlayAnimWithNotify` returns false, the boss is removed at
    /// once so it is not left behind.
    /// </summary>
    public void UpdateBoss()
    {
        if (GameManager.PlayerDataPool.DefenderRoomInfo.RoomInfo.Boss == null)
        {
            return;
        }

        if (GameManager.PlayerDataPool.DefenderRoomInfo.RoomInfo.Boss.HP <= 0)
        {
            if (m_BossObj != null)
            {
                if (!m_BossObj.PlayAnimWithNotify(13, OnBossPlayDieOver))
                {
                    RemoveBossObj();
                }
            }
        }
    }

    /// <summary>
    /// Removes the boss however the death animation ends, including when it is stopped.
    /// </summary>
    private void OnBossPlayDieOver(int nAnimId, bool callByStop, bool hasNext)
    {
        RemoveBossObj();
    }

    private void RemoveBossObj()
    {
        if (m_BossObj != null)
        {
            ObjManager.RemoveObj(m_BossObj);
            m_BossObj = null;
        }
    }

    /// <summary>
    /// Boss attack: fixed effects and sound, and a bullet from the boss's cached height that deals
    /// the configured boss damage to the stone.
    /// </summary>
    public void HandlePacket(ProtobufPacket.GC_DEFENDER_BOSS_ATTACK packet)
    {
        if (packet == null)
        {
            return;
        }

        if (m_BossObj == null)
        {
            return;
        }

        m_BossObj.PlayAnim(89, true, true);

        m_BossObj.PlayEffect(4013);

        GameManager.SoundManager.PlaySoundEffect(22764);

        PlayBullet(4014, m_BossObj.ObjTransform.position, m_BossDefenderHeight, 4015, GlobeVar._GameConfig.m_nDefenderBossAttackDamage);
    }

    //---------------------------------------------------------------------
    // Obstacle
    //---------------------------------------------------------------------
    private void CreateObstacle()
    {
        // Old obstacles are destroyed first, so calling this again replaces them instead of
        // stacking them.
        DestroyAllObstacle();

        for (int nIndex = 0; nIndex < m_ObstaclePointList.Count; nIndex++)
        {
            // Each obstacle is turned toward `m_LookAtPoint`. `NavMeshObstacle.size` is in local
            // space, so the thin 10-unit side points along that facing and the 100 by 100 face
            // spans across it. Carving cuts the shape out of the NavMesh.
            GameObject objObstacle = new GameObject("ObstaclePoint");
            objObstacle.transform.position = m_ObstaclePointList[nIndex];
            objObstacle.transform.LookAt(m_LookAtPoint);

            NavMeshObstacle navMeshObstacle = Utils.TryAddComponent<NavMeshObstacle>(objObstacle);
            if (navMeshObstacle != null)
            {
                navMeshObstacle.size = new Vector3(100.0f, 100.0f, 10.0f);
                navMeshObstacle.carving = true;
            }

            m_ObstacleObjectList.Add(objObstacle);
        }
    }

    /// <summary>
    /// `DestroyImmediate` removes the obstacles at once, so a `CreateObstacle` right after never
    /// overlaps old ones.
    /// </summary>
    private void DestroyAllObstacle()
    {
        if (m_ObstacleObjectList.Count > 0)
        {
            foreach (GameObject obj in m_ObstacleObjectList)
            {
                GameObject.DestroyImmediate(obj);
            }

            m_ObstacleObjectList.Clear();
        }
    }

    //---------------------------------------------------------------------
    // Stone
    //---------------------------------------------------------------------
    public void UpdateStone(bool bCreate, bool bAddHP = true)
    {
        // With `bCreate` true (initial build) no change effects play. Otherwise `bAddHP` picks
        // between the heal and damage effects, and effect 4004 plays on the current stone before
        // any model swap.
        if (!bCreate && bAddHP && m_StoneObj != null)
        {
            m_StoneObj.PlayEffect(4004);
        }

        // The model follows stone HP through `DefenderTool`, and a new object is made only when
        // that model id changes. A hit that leaves the id the same keeps the existing stone.
        int nStoneModelId = DefenderTool.GetStoneModelId(GameManager.PlayerDataPool.DefenderRoomInfo.RoomInfo.StoneHP);

        bool bCreateStoneObj = (m_StoneObj == null || m_StoneObj.ModelID != nStoneModelId);

        if (bCreateStoneObj)
        {
            if (m_StoneObj != null)
            {
                ObjManager.RemoveObj(m_StoneObj);
                m_StoneObj = null;
            }

            Obj_Init_Data init_data = new Obj_Init_Data();
            init_data.m_nModelID = nStoneModelId;
            init_data.m_CreatePos = m_StonePoint;

            m_StoneObj = ObjManager.CreateNPC(init_data);
        }
        
        // If `CreateNPC` failed, the stone stays null; bullets and `BulletFly` then skip their
        // work.
        if (m_StoneObj == null)
        {
            return;
        }

        // Effect 4001 is set by the HP threshold only on a freshly made stone; a stone kept across
        // HP changes keeps its current effect.
        if (bCreateStoneObj)
        {
            if (GameManager.PlayerDataPool.DefenderRoomInfo.RoomInfo.StoneHP >= 6700)
            {
                m_StoneObj.PlayEffect(4001);
            }
            else
            {
                m_StoneObj.StopEffect(4001);
            }

            if (!bCreate)
            {
                m_StoneObj.PlayEffect(bAddHP ? 4003 : 4002);
            }
        }

        // Read only while the height is still 0. If the model's `DefenderHeight` is itself 0, it
        // is looked up again on every call.
        if (m_StoneDefenderHeight == 0.0f)
        {
            Tab_CharModel tCharModel = m_StoneObj.GetBaseCharModelTab();
            if (tCharModel != null)
            {
                m_StoneDefenderHeight = tCharModel.DefenderHeight;
            }
        }
    }

    //---------------------------------------------------------------------
    // Member
    //---------------------------------------------------------------------
    public void UpdateMember(List<ProtobufPacket._DefenderRoomMember> memberList, int nUpdateType)
    {
        // `nUpdateType` picks which member field drives the visuals: 3 for battle, 4 for
        // collecting, 5 for dizziness. Any other value changes nothing. Members are matched by
        // guid to the main player or a visible other player, and those not found are skipped.
        if (memberList == null)
        {
            return;
        }

        for (int nIndex = 0; nIndex < memberList.Count; nIndex++)
        {
            if (memberList[nIndex] == null)
            {
                continue;
            }

            Obj_Player objPlayer = null;

            bool bMainPlayer = LoginData.user != null && LoginData.user.guid == memberList[nIndex].Guid;
            if (bMainPlayer)
            {
                objPlayer = ObjManager.MainPlayer;
            }
            else
            {
                objPlayer = ObjManager.FindOtherPlayerByGuid(memberList[nIndex].Guid);
            }

            if (objPlayer == null)
            {
                continue;
            }

            // Battle effect 423 is applied only to other players; the main player's own battle
            // state is not shown here.
            if (nUpdateType == 3)
            {
                if (!bMainPlayer)
                {
                    if (memberList[nIndex].IsInBattle)
                    {
                        objPlayer.PlayEffect(423);
                    }
                    else
                    {
                        objPlayer.StopEffect(423);
                    }
                }
            }
            else if (nUpdateType == 4)
            {
                // A `CollectBirth` of -1 means not collecting. Only the main player gets the
                // progress bar, but every player gets the collect animation.
                if (memberList[nIndex].CollectBirth != -1)
                {
                    if (bMainPlayer && DefenderController.Instance != null)
                    {
                        DefenderController.Instance.ShowCollectProgress();
                    }

                    objPlayer.PlayAnim(55, true, true);
                }
                else
                {
                    objPlayer.PlayAnim(objPlayer.CurDefaultAnimId, true, true);
                    if (bMainPlayer && DefenderController.Instance != null)
                    {
                        DefenderController.Instance.HideCollectProgress();
                    }
                }
            }
            else if (nUpdateType == 5)
            {
                // A `DizzyTime` of -1 means not dizzy. A dizzy main player also stops moving and
                // has any collection broken, matching the dizzy check in the click handlers.
                if (memberList[nIndex].DizzyTime != -1)
                {
                    if (bMainPlayer)
                    {
                        objPlayer.StopMove();
                        if (GameManager.PlayerDataPool.DefenderRoomInfo.IsMainPlayerCollecting())
                        {
                            GameManager.PlayerDataPool.DefenderRoomInfo.MainplayerBreakCollect();
                        }
                    }

                    objPlayer.PlayAnim(1014, true, true);
                    objPlayer.PlayEffect(341);
                    objPlayer.PlayEffect(4017);
                }
                else
                {
                    objPlayer.PlayAnim(objPlayer.CurDefaultAnimId, true, true);
                    objPlayer.StopEffect(341);
                }
            }
        }
    }

    /// <summary>
    /// Reapplies a member's state once their model has loaded, since effects and animations set
    /// earlier may not have reached the model. Only one state is applied, in order: battle, then
    /// collecting, then dizzy.
    /// </summary>
    public void HandlePlayerLoadModelOver(Obj_Player objPlayer)
    {
        if (objPlayer == null)
        {
            return;
        }

        ProtobufPacket._DefenderRoomMember member = GameManager.PlayerDataPool.DefenderRoomInfo.GetMember(objPlayer.GUID);
        if (member == null)
        {
            return;
        }

        if (member.IsInBattle)
        {
            objPlayer.PlayEffect(423);
        }
        else if (member.CollectBirth != -1)
        {
            objPlayer.PlayAnim(55, true, true);
        }
        else if (member.DizzyTime != -1)
        {
            objPlayer.PlayAnim(1014, true, true);
            objPlayer.PlayEffect(341);
        }
    }

    //---------------------------------------------------------------------
    // RoomObj
    //---------------------------------------------------------------------
    public void CreateRoomObj()
    {
        // Builds every room object once per scene entry. The stone comes first because
        // `CreateBoss` turns the boss toward it and bullets aim at it. Monsters, collectables and
        // the boss follow, all read from the room info in `PlayerDataPool`.
        if (m_ObjsCreated)
        {
            return;
        }

        // GVoice
        GCloudVoiceController.m_GVoiceRoomNum = GameManager.PlayerDataPool.DefenderRoomInfo.RoomInfo.GVoiceGuid.ToString();

        // Stone
        UpdateStone(true);

        // Monster
        CreateMonster(GameManager.PlayerDataPool.DefenderRoomInfo.RoomInfo.MonsterList);

        // Collect
        CreateCollect(GameManager.PlayerDataPool.DefenderRoomInfo.RoomInfo.CollectList);

        // Boss
        CreateBoss();
    }
}

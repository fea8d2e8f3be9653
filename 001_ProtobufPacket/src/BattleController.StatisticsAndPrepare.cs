/*
 * Finds, counts and stages battle roles for the client-side BattleController. Role lookups resolve
 * the object ids in m_RoleObjMap through ObjManager, and most other helpers build on them: revive
 * checks, MVP scoring, head-turning toward the current look target, and the empty-slot markers.
 * The prepare phase runs ProcessPrepare as a coroutine. It spawns the enemies, summons our hero
 * and cards, and runs the queued events. It then either opens the prepare UI or sends ready. Our
 * non-hero roles are kept in m_PrepareRoles in speed order, and ready players are tracked by guid
 * so the prepare page and the head info bars can be refreshed.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using ProtobufPacket;
using Games.LogicObj;
using Games.GlobeDefine;
using Games.Table;
using PathologicalGames;
using UTGDataOperation;
using TableAccess;

//===================================================================
//-------------------------主体----------------------------------------
public partial class BattleController : MonoBehaviour
{
    #region 查找
    /// <summary>
    /// Predicate used by GetObjs, GetObj and the look-at helpers to select characters.
    /// </summary>
    public delegate bool FindObjDel(Obj_Char obj);
    /// <summary>
    /// Fills rets with every live Obj_Char that passes predics. A null rets does nothing, and rets
    /// is cleared first, so callers can reuse one list.
    /// </summary>
    public void GetObjs(List<Obj_Char> rets, FindObjDel predics)
    {
        if (rets == null)
            return;
        rets.Clear();
        foreach (var iter in m_RoleObjMap)
        {
            // m_RoleObjMap stores object ids, not objects; ids whose object is gone, or is not an
            // Obj_Char, are skipped instead of failing.
            Obj obj = ObjManager.GetObj(iter.Value);
            if (obj == null)
                continue;
            Obj_Char chr = obj as Obj_Char;
            if (chr == null) 
                continue;
            if(predics(chr))
            {
                rets.Add(chr);
            }
        }
    }
    /// <summary>
    /// Returns the first match in dictionary enumeration order, or null; when several characters
    /// match, which one is returned depends on that order.
    /// </summary>
    public Obj_Char GetObj(FindObjDel predics)
    {
        foreach (var iter in m_RoleObjMap)
        {
            Obj obj = ObjManager.GetObj(iter.Value);
            if (obj == null)
                continue;
            Obj_Char chr = obj as Obj_Char;
            if (chr == null)
                continue;
            if (predics(chr))
            {
                return chr;
            }
        }
        return null;
    }
    #endregion

    /// <summary>
    /// 战场上有角色死亡
    /// </summary>
	public void OnRoleDead(Obj_Char obj)
    {
        // Keyed by RoleID, so a role that dies again replaces its earlier entry instead of adding
        // a duplicate.
        m_DeadRole[obj.BattleRoleData.RoleID] = obj.BattleRoleData;
    }
    /// <summary>
    /// A dead role can come back only if it is not marked never-relive and its area/slot pair is
    /// currently empty.
    /// </summary>
    private bool CanRoleRelive(BattleRoleData roleData)
    {
        if (roleData.IsNeverRelive()) // 本场景中永久死亡
            return false;
        if (this.GetObjByBattlePos(roleData.BattePosArea, roleData.BattlePos) != null) // 该位置上已经有人了
            return false;
        return true;
    }
    
    /// <summary>
    /// True as soon as one dead role of the given side passes CanRoleRelive; roles of the other
    /// side are ignored.
    /// </summary>
    public bool HasDeadAlie(BattleSide side)
    {
        foreach (var iter in m_DeadRole)
        {
            var role = iter.Value;
            if (role.Side != side)
                continue;
            if (CanRoleRelive(role))
                return true;
        }
        return false;
    }

    /// <summary>
    /// Clears objs, then adds one object for each revivable dead role of the side; roles whose
    /// object creation fails are left out silently.
    /// </summary>
    public void CreateDeadAlies(BattleSide side, List<Obj_Char> objs)
    {
        objs.Clear();
        foreach (var iter in m_DeadRole)
        {
            var role = iter.Value;
            if (role.Side != side)
                continue;
            if (CanRoleRelive(role))
            {
                // The spawn animation is not played for these objects.
                var newObj = CreateVirtualObj(role.RoleSync, false);
                if (newObj != null)
                    objs.Add(newObj);
            }
        }
    }

    /// <summary>
    /// Builds a display object from the sync data whose new BattleRoleData is flagged Dead, with
    /// its battle name board shown and effect 741 played. Returns null if CreateObj fails.
    /// </summary>
    protected Obj_Char CreateVirtualObj(RoleSync sync, bool playSpawnAnim)
    {
        Obj_Char obj = CreateObj(sync);
        if (obj == null)
            return null;
        BattleRoleData data = new BattleRoleData(sync, obj);
        data.Dead = true;
        obj.BattleRoleData = data;
        obj.InitNameBoardForBattle();
        obj.SetBattleNameBoardActive(true);
        obj.PlayEffect(741, null, null);
        if (playSpawnAnim)
        {
            Tab_CharModel model = obj.GetBaseCharModelTab();
            // The summon animation comes from the character's base model table, so without that
            // row the object appears with no animation.
            if (model != null)
            {
                obj.PlayAnim(model.SummonAnimId, true, true);
            }
        }
        return obj;
    }

    //-------------------------------------收集统计---------------------------------
    #region 数据统计 集中

    public class ClientBattleStatist
    {
        public int RoleId;
        public long damage;
        public long heal;
        public long damageRecv;
        /// <summary>
        /// Damage is weighted by 1.2 and truncated, then damage taken and healing are added. For
        /// example, damage 1000, taken 500 and heal 200 give 1200 + 500 + 200 = 1900.
        /// </summary>
        public long CalcPoint() // 计算某个角色特定的总分
        {
            return (long)(damage * 1.2) + damageRecv + heal;
        }
    }
    protected Dictionary<int, ClientBattleStatist> m_ClientStatDict = new Dictionary<int, ClientBattleStatist>();
    /// <summary>
    /// With createNew false a missing role yields null, which lets CalcMVP skip roles that never
    /// dealt, took or healed anything.
    /// </summary>
    private ClientBattleStatist TryGetRoleClientStatist(int roleId, bool createNew = true)
    {
        ClientBattleStatist ret = null;
        if (!m_ClientStatDict.TryGetValue(roleId, out ret) && createNew)
        {
            ret = new ClientBattleStatist();
            m_ClientStatDict.Add(roleId,ret);
        }
        return ret;
    }
    /// <param name="validDamage">伤害中有效伤害量</param>
    public void StatistDamage(int roleId, int senderId, int damage, int validDamage)
    {
        // Both entries are created on demand, so the first hit between two roles registers both of
        // them.
        ClientBattleStatist senderStatist = TryGetRoleClientStatist(senderId, true);
        ClientBattleStatist roleStatist = TryGetRoleClientStatist(roleId, true);
        senderStatist.damage += damage;
        roleStatist.damageRecv += damage;
        // Only the valid part of the damage feeds the wave total and the battle UI, and only when
        // wave damage converts to gold and the sender is one of our own roles; the raw damage is
        // always recorded above.
        if (validDamage > 0 && IsWaveDamage2Gold() && IsSelfRole(senderId))
        {
            TotalDamageLastWave += validDamage;
            if (UIBattle.Ins != null)
                UIBattle.Ins.OnDamage(validDamage);
        }
    }

    public void StatistHeal(int senderId, int heal)
    {
        ClientBattleStatist senderStatist = TryGetRoleClientStatist(senderId, true);
        senderStatist.heal += heal;
    }

    /// <summary>
    /// Picks the highest-scoring role of the side that has statistics, and returns its score
    /// through mvpPoint. If none qualifies, it falls back to a random OurSide role with score 0. If
    /// that also fails, it returns null with mvpPoint -1.
    /// </summary>
    public Obj_Char CalcMVP(BattleSide side, out long mvpPoint)
    {
        List<Obj_Char> objs = this.GetAllObjs();
        Obj_Char obj = null;
        // Starts at -1 so that the first role with statistics wins even when its score is 0.
        long point = -1;
        if(objs != null)
        {
            foreach (var iter in objs)
            {
                if (iter == null)
                    continue;
                if (iter.BattleRoleData == null)
                    continue;
                if (iter.BattleRoleData.Side != side)
                    continue;
                ClientBattleStatist statist = TryGetRoleClientStatist(iter.BattleRoleData.RoleID, false);
                if (statist == null)
                    continue;
                long curPoint = statist.CalcPoint();
                // On a tie, each later role wins a coin flip against the current holder. With
                // three tied roles, the last one therefore ends up chosen about half the time.
                if (point < curPoint || (point == curPoint && UnityEngine.Random.Range(-1.0f, 1.0f) < 0))
                {
                    point = curPoint;
                    obj = iter;
                }
            }
        }

        if(null == obj)
        {
            // The fallback refills the same list with OurSide characters, whatever side was asked
            // for, and then picks a random index from it.
            GetObjBySide(objs, this.OurSide);
            if (objs != null && objs.Count > 0)
            {
                int randIdx = UnityEngine.Random.Range(0, objs.Count);
                if (null != objs[randIdx])
                {
                    point = 0;
                    obj = objs[randIdx];
                }
            }
        }
        mvpPoint = point;
        return obj;
    }

    public bool IsSelfRole(int nRoleId)
    {
        return this.m_SelfRoles.Contains(nRoleId);
    }

    #endregion

    /// <summary>
    /// 看向
    /// 我方怪物看向 当前回合玩家
    /// </summary>
    public void SetWatchTarget(Transform target)
    {
        // Stores the target before calling ObjsWatch2, which reads CurLookAtTransform to point
        // every other role's head at it.
        CurLookAtTransform = target;

        ObjsWatch2();
    }

    /// <summary>
    /// Turns the bodies of all roles except the current round role and Obj_MinionSub objects toward
    /// CurLookAtTransform. It does nothing before Ready, or while there is no round role.
    /// </summary>
    protected void ObjsWatch()
    {
        if (CurLookAtTransform != null)
        {
            if (!Ready)
                return;

            if (CurRoundRole == null)
            {
                return;
            }

            ObjsLookAtDelta(CurLookAtTransform, (Obj_Char obj) =>
            {
                if (obj is Obj_MinionSub)
                {
                    return false;
                }
                return CurRoundRole.BattleRoleData.RoleID != obj.BattleRoleData.RoleID;
            });
        }
    }
    /// <summary>
    /// Each call turns a role's body by at most 5 degrees. The goal is the rotation facing the
    /// target, limited to MaxLookAtRotAngle away from the role's slot rotation, so repeated calls
    /// turn roles gradually and never beyond that limit.
    /// </summary>
    public void ObjsLookAtDelta(Transform target, FindObjDel del)
    {
        if (target == null)
            return;
        // Uses the shared objs list as scratch space; it is cleared here and refilled by GetObjs.
        objs.Clear();
        GetObjs(objs, del);
        if (objs.Count <= 0)
            return;
        foreach (var obj in objs)
        {
            if (obj == null) continue;
            if (obj.BattleRoleData == null) continue;
            Transform targetPos = BattlePos.CurBattlePos.GetPos(obj.BattleRoleData.BattePosArea, obj.BattleRoleData.BattlePos);
            if (targetPos == null)
                continue;
            var forward = (target.position-targetPos.position).normalized;
            // A role standing exactly on the target gives a zero direction, and LookRotation of a
            // zero vector has no valid facing, so such a role is left as it is.
            if (forward == Vector3.zero)
                continue;
            Quaternion newRot = Quaternion.RotateTowards(targetPos.rotation, Quaternion.LookRotation(forward), MaxLookAtRotAngle);
            obj.ObjTransform.rotation = Quaternion.RotateTowards(obj.ObjTransform.rotation, newRot, 5.0f);
        }
    }
    /// <summary>
    /// Coroutine version: it works out each role's clamped target rotation once, then blends from
    /// the slot rotation toward it in 0.1 steps, one step per frame.
    /// </summary>
    public IEnumerator ObjsLookAt(Transform target, FindObjDel del)
    {
        List<Obj_Char> objs = new List<Obj_Char>();
        GetObjs(objs, del);
        if (objs.Count <= 0)
            yield break;
        Dictionary<int, Quaternion> rots = new Dictionary<int, Quaternion>();
        foreach (var obj in objs)
        {
            if (obj == null) continue;
            if (obj.BattleRoleData == null) continue;
            Transform pos = BattlePos.CurBattlePos.GetPos(obj.BattleRoleData.BattePosArea, obj.BattleRoleData.BattlePos);
            if (pos == null)
                continue;
            var forward = (target.position - pos.position).normalized;
            Quaternion newRot = Quaternion.RotateTowards(pos.rotation, Quaternion.LookRotation(forward), MaxLookAtRotAngle);
            // Keyed by ObjID; the blend loop looks up by the same id and applies the same skip
            // checks, so it finds each entry stored here.
            rots[obj.ObjID] = newRot;
        }
        for (float i = 0; i <= 1; i += 0.1f)
        {
            foreach (var obj in objs)
            {
                if (obj == null) continue;
                if (obj.BattleRoleData == null) continue;
                Transform pos = BattlePos.CurBattlePos.GetPos(obj.BattleRoleData.BattePosArea, obj.BattleRoleData.BattlePos);
                if (pos == null)
                    continue;
                obj.ObjTransform.rotation = Quaternion.Lerp(pos.rotation, rots[obj.ObjID], i);
            }
            yield return null;
        }
    }
    //参考BattleRole:StartHeadLookAtTarget
    protected void ObjsWatch2()
    {
        if (!Ready)
            return;
        objs.Clear();
        GetObjs(objs, ObjsWatchPredics);

        if (CurRoundRole != null)
        {
            CurRoundRole.StopHeadLookAt(false);
        }

        if (objs.Count <= 0)
            return;
        for (int i = 0, iMax = objs.Count; i < iMax; i++)
        {
            Obj_Char obj = objs[i];
            if (CurLookAtTransform != null && obj.ObjTransform != CurLookAtTransform)
            {
                // 眼看走光问题
                if (obj.IsLoadingAvatar)
                {
                    continue;
                }
                obj.BeginHeadLookAt(false, false);
                obj.HeadLookAt(CurLookAtTransform);
            }
            else
            {
                obj.StopHeadLookAt(false);
            }
        }
    }
    /// <summary>
    /// With no round role, every object passes, including Obj_MinionSub. Otherwise minion subs and
    /// the round role itself are excluded.
    /// </summary>
    private bool ObjsWatchPredics(Obj_Char obj)
    { // watch 谓词
        if (null == obj)
            return false;
        if (CurRoundRole == null)
            return true;
        if (obj is Obj_MinionSub)
        {
            return false;
        }
        return CurRoundRole.BattleRoleData.RoleID != obj.BattleRoleData.RoleID;
    }

    /// <summary>
    /// Matches on both area and slot number. Characters without BattleRoleData are ignored, and the
    /// first match found is returned.
    /// </summary>
    public Obj_Char GetObjByBattlePos(BattlePos.BattleAreaType area, int battlePos)
    {
        foreach (var iter in m_RoleObjMap)
        {
            Obj obj = ObjManager.GetObj(iter.Value);
            if (obj == null)
                continue;
            Obj_Char chr = obj as Obj_Char;
            if (chr == null)
                continue;
            if (chr.BattleRoleData == null)
                continue;
            if(chr.BattleRoleData.BattePosArea == area && chr.BattleRoleData.BattlePos == battlePos)
            {
                return chr;
            }
        }
        return null;
    }

    /// <summary>
    /// Stored in m_nPickMode, which starts at 2, so IsBanPick is true until another mode is set.
    /// </summary>
    public int PickMode
    {
        set
        {
            m_nPickMode = value;
        }
        get
        {
            return m_nPickMode;
        }
    }
    public bool IsBanPick
    {
        get
        {
            return m_nPickMode == 2;
        }
    }
    /// <summary>
    /// While ban-pick mode is on, this stays true until the player data pool reports the ban as
    /// done.
    /// </summary>
    public bool IsBanPicking()
    {
        if (!this.IsBanPick)
            return false;
        BattlePickData data = GameManager.PlayerDataPool.BattlePick;
        if (data.IsBanOk())
            return false;
        return true;
    }

    #region 参战团队数据
    /// <summary>
    /// Searches the blue list before the red list, so a guid present in both resolves to the blue
    /// entry; returns null if neither has it.
    /// </summary>
    public _BATTLE_ROOM_MEMBER GetMember(UInt64 guid)
    {
        if (BlueMembers != null)
        {
            foreach (var iter in this.BlueMembers)
            {
                if (iter.guid == guid)
                    return iter;
            }
        }
        if (RedMemebers != null)
        {
            foreach (var iter in this.RedMemebers)
            {
                if (iter.guid == guid)
                    return iter;
            }
        }
        return null;
    }
    #endregion

    /// <summary>
    /// Runs the prepare phase in a fixed order. A leading type-20 event is executed first, then
    /// enemies spawn one per frame. After 0.2 s our roles are registered and summoned, and after
    /// another 0.5 s the remaining events run. The prepare UI is shown last, or ready is sent
    /// instead. e.events is modified along the way.
    /// </summary>
    protected virtual IEnumerator ProcessPrepare(ProtobufPacket.PrepareEvent e, bool immediate)
    {
        if (e.events != null && e.events.Count > 0)
        {
            BattleEvent e0 = e.events[0];
            // The first event is always removed here, even when its type is not 20 and it is not
            // executed.
            e.events.RemoveAt(0);

            if (e0.type == 20)
            {
                yield return this.ExcuteBattleEvent(e0, immediate);
            }
        }
        // Which of the packet's red/blue lists counts as enemy or ours depends on OurSide.
        List<ProtobufPacket.RoleSync> enemies = this.OurSide == BattleSide.bs_Blue ? e.reds : e.blues;
        List<ProtobufPacket.RoleSync> ours = this.OurSide == BattleSide.bs_Blue ? e.blues : e.reds;

        if (enemies != null)
        {
            foreach (RoleSync sync in enemies)
            {
                SpawnRole(sync, true);
                yield return null;
            }

        }
        yield return WaitTime(0.2f);
        if (ours != null)
        {
            // Ours are added to the speed-sorted prepare list before the summon plays, so the
            // order already exists when the cards appear.
            OnAddRolePrepare(ours);

            yield return PlayHeroSummon(ours);
        }

    

        yield return WaitTime(0.5f);
        if (e.events != null)
        {
            // Type-9 events are removed from the packet's own list before the rest are executed.
            e.events.RemoveAll(new System.Predicate<BattleEvent>(
                (BattleEvent other) => { return other.type == 9; }));
            yield return ExcuteBattleEvents(e.events, immediate);
        }

        // In ban-pick the ready step is left to the ban-pick flow, so neither the prepare UI nor
        // SendReady is reached here.
        if (IsNeedShowPrepareUI() && !IsBanPick)
        {
            UIManager.ShowUI(UIInfo.UIBattlePrepare);
            if (UIBattleWidget.Ins != null)
            {
                UIBattleWidget.Ins.SetActive(true);
            }
        }
        else
        {
            yield return WaitTime(0.2f);
            SendReady();
            BattleChatController.Show();
        }
    }

    /// <summary>
    /// Decides whether the player should get the lineup screen. Ban-pick always does. A
    /// MultiplayerCtrl does unless skipPrepare is set, and it ignores the group lock. Otherwise the
    /// screen is shown when the lineup is unlocked and cards or the hero can be swapped, or in the
    /// BattleRetType 3 case when unlock 81 is open, the max-level card manager reports a count
    /// above 0 and cards can be swapped.
    /// </summary>
    public bool IsNeedShowPrepareUI()
    {
        if (IsBanPick)
            return true;

        bool isCardBattleGroupLock = GameManager.PlayerDataPool.IsCardBattleGroupLock(this.BattleTag);

        if (this is MultiplayerCtrl)
        {
            isCardBattleGroupLock = false;
            if (GameManager.skipPrepare == false)
            {
                return true;
            }
        }

        // For BattleRetType 4 and 6 a lock only counts once the last fought level is passed, so
        // the lineup screen can still appear on a level not yet cleared.
        if (isCardBattleGroupLock)
        {
            if (this.BattleRetType == 4)
            {
                AwakenCopySceneData awakenCopySceneData = GameManager.PlayerDataPool.m_AwakenCopyScene;
                if (!awakenCopySceneData.IsLevelPass(awakenCopySceneData.LastFightBaseId, awakenCopySceneData.LastFightLevel))
                {
                    isCardBattleGroupLock = false;
                }
            }
            else if (this.BattleRetType == 6)
            {
                SoulStarCopyScene soulStarScene = GameManager.PlayerDataPool.SoulStarCopyScene;
                if (!soulStarScene.IsLevelPass(soulStarScene.LastFightBaseId,
                    PlayerPreferenceData.GetLastSoulStarCSIndex(soulStarScene.LastFightBaseId)))
                {
                    isCardBattleGroupLock = false;
                }
            }
        }

        if (!isCardBattleGroupLock && GameManager.skipPrepare == false)
        {
            if (this.CanReplaceCard() || this.CanReplaceHero())
                return true;
        }

        if (isCardBattleGroupLock && this.BattleRetType == 3)
        {
            if (GameManager.PlayerDataPool.StoryCopyMaxLvCardChangeManager != null &&
                GameManager.PlayerDataPool.StoryCopyMaxLvCardChangeManager.AchieveMaxLvCardCountInBeforeBattle() > 0
                && TutorialManager.IsFunctionUnlock(81, 0)
                && CanReplaceCard())
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// True only when there is at least one unlocked summon slot and strictly more cards than
    /// slots. For example, 3 slots with 4 cards is true, while 3 slots with 3 cards is false.
    /// </summary>
    public bool CanReplaceCard()
    {
        List<int> pos = this.GetSummonBattlePos(true);
        if (pos == null)
            return false;

        int bagCount = 0;
        // BattleRetType 28 counts cards from the roguelike bag instead of the player's normal card
        // bag.
        if(CurBattleController != null && CurBattleController.BattleRetType == 28)
        {
            bagCount = GameManager.PlayerDataPool.RoguelikeData.ProRoguelikeData.CardBag.Count;
        }
        else
        {
            var v = GameManager.PlayerDataPool.PlayerCardBag.CardFilter(CardSortType.Invalid, null, 0);
            if(v != null)
            {
                bagCount = v.Count;
            }
        }
        
        return pos.Count > 0 && bagCount > pos.Count;
    }
    /// <summary>
    /// Requires more than one activated hero, a valid hero for this battle and no forced hero id
    /// (-1).
    /// </summary>
    public bool CanReplaceHero()
    {
        List<Hero> heroList = GameManager.PlayerDataPool.PlayerHeroData.HeroList;
        int count = 0;
        if (heroList != null)
        {
            foreach (var iter in heroList)
            {
                if (iter.Activate)
                    count++;
            }
        }
        bool ret = count > 1 && this.IsHeroValid && this.ForceHeroId == -1;
        return ret;
    }

    /// <summary>
    /// Spawns the hero card first and waits 0.5 s before summoning the others. If several roles are
    /// flagged as hero, the last one in the list is used.
    /// </summary>
    IEnumerator PlayHeroSummon(List<RoleSync> roles)
    {
        if (roles == null)
            yield break;

        RoleSync hero = null;
        foreach (var role in roles)
        {
            if (role.isHeroCard)
            {
                hero = role;
            }
        }

        if( hero != null)
        {
            SpawnRole(hero, true);
            yield return WaitTime(0.5f);
        }

        // Hero cards also pass through SummonCard, which ignores them, so the hero is never
        // spawned twice.
        foreach (var role in roles)
        {
            yield return SummonCard(role);
        }
    }

    /// <summary>
    /// Plays effect 873 at the card's slot position, waits 0.1 s, then spawns it; the effect is
    /// skipped when no position is configured, but the spawn still happens.
    /// </summary>
    IEnumerator SummonCard(RoleSync roleSync)
    {
        if (roleSync == null)
            yield break;
        if (roleSync.isHeroCard == false)
        {
            BattlePos posCfg = BattlePos.CurBattlePos;
            if (posCfg != null)
            {
                Transform pos = posCfg.GetPos((BattlePos.BattleAreaType)roleSync.battlePosArea, roleSync.battlePos);
                if (pos != null)
                {
                    CurScene.PlayEffect(873, pos.position, true);
                }
            }


            yield return WaitTime(0.1f); // 稍微等一下

            SpawnRole(roleSync, true);
        }
    }

    /// <summary>
    /// Returns summon slot indices. ValidPosSet overrides the table when present; otherwise the
    /// result holds the indexes of entries equal to 1 in the battle's summon config. With
    /// bOnlyUnlock, it is cut to the unlocked count. For example, config [0,1,1,0,1] with an
    /// unlocked count of 2 gives [1,2]. Returns null when neither ValidPosSet nor the config rows
    /// are available.
    /// </summary>
    public List<int> GetSummonBattlePos(bool bOnlyUnlock = true)
    {
        int count = 6; // Bianjie_battlepos 表中的位置

        if (bOnlyUnlock && GameManager.PlayerDataPool != null)
        {
            count = GameManager.PlayerDataPool.GetSummonCardMax();
        }
        // 检查是否受特殊关卡影响，如擂台赛
        if (ValidPosSet != null)
        {
            // The full ValidPosSet is returned without copying; with bOnlyUnlock, GetRange returns
            // a new list of at most count entries.
            if (!bOnlyUnlock)
                return ValidPosSet;

            int rangCount = Mathf.Min(count, ValidPosSet.Count);
            return ValidPosSet.GetRange(0, rangCount);
        }
        else
        {
            Tab_Battle tabBattle = TableManager.GetBattleByID(this.BattleTabID, 0);
            if (tabBattle != null)
            {
                Tab_BattleSummonCfg cfg = TableManager.GetBattleSummonCfgByID(tabBattle.SummonCfgId, 0);
                if (cfg != null)
                {
                    List<int> ret = new List<int>();
                    for (int i = 0; i < cfg.getBattlePosCount(); i++)
                    {
                        int nPos = cfg.GetBattlePosbyIndex(i); // 出生点 特殊点，1
                        if (nPos == 1)
                        {
                            ret.Add(i);
                            if (bOnlyUnlock && ret.Count >= count)
                                break;
                        }

                    }
                    return ret;
                }
            }

        }
        return null;
    }

    void ClearRolePrepare()
    {
        m_PrepareRoles.Clear();
    }
    /// <summary>
    /// Adds each role without sorting, then sorts once at the end. Unlike the single-role path,
    /// this does not call UpdateBattleCharSpeedSort.
    /// </summary>
    public void OnAddRolePrepare(List<RoleSync> roles)
    {
        if (roles == null)
            return;
        foreach (var iter in roles)
        {
            this.OnAddRolePrepare(iter, false);
        }
        m_PrepareRoles.Sort(RoleSpeedSort);
    }
    /// <summary>
    /// Accepts roles only during the Prepare state, and only non-hero roles of our side. A role
    /// already listed with the same roleID is replaced in place rather than duplicated.
    /// </summary>
    public void OnAddRolePrepare(RoleSync role, bool bSort = true)
    {
        if (this.State != ClientBattleState.Prepare)
            return;
        if (role == null)
            return;
        if (role.isHeroCard || role.side != (int)OurSide)
            return;
        int idx = m_PrepareRoles.FindIndex(new System.Predicate<RoleSync>(
            (RoleSync r) => { return r != null && r.roleID == role.roleID;}));

        if (idx >= 0)
        {
            m_PrepareRoles[idx] = role;
        }
        else
        {
            m_PrepareRoles.Add(role);
        }

        if (bSort)
        {
            m_PrepareRoles.Sort(RoleSpeedSort);
            UpdateBattleCharSpeedSort();
        }
    }
    /// <summary>
    /// Removes only the first entry with this roleID; an unknown id does nothing.
    /// </summary>
    public void OnDelRolePrepare(int nRoleId)
    {
        int idx = m_PrepareRoles.FindIndex(new System.Predicate<RoleSync>(
            (RoleSync r) => { return r != null && r.roleID == nRoleId; }));
        if (idx >= 0)
        {
            m_PrepareRoles.RemoveAt(idx);
        }
    }

    /// <summary>
    /// Returns the role's position in the speed-sorted list, or -1 when it is not listed.
    /// </summary>
    public int GetRolePrepareSort(int nRoleId)
    {
        return m_PrepareRoles.FindIndex(new System.Predicate<RoleSync>(
            (RoleSync r) => { return r != null && r.roleID == nRoleId; }));
    }

    /// <summary>
    /// Sorts nulls last, then by higher speed first, then by lower battlePos first. For example,
    /// (speed 120, pos 3), (120, 1) and (90, 0) order as (120,1), (120,3), (90,0).
    /// </summary>
    public int RoleSpeedSort(RoleSync a, RoleSync b)
    {
        if (a == b)
            return 0;
        else if (a == null && b != null)
            return 1;
        else if (a != null && b == null)
            return -1;
        else if (a.speed < b.speed)
            return 1;
        else if (a.speed > b.speed)
            return -1;
        else if (a.battlePos < b.battlePos)
            return -1;
        else if (a.battlePos > b.battlePos)
            return 1;
        else
            return 0;
    }

    /// <summary>
    /// Shows a marker on every configured slot our non-hero roles leave empty, locked slots
    /// included. Markers are created on first use with model 80 and cached in m_BattlePosObj by
    /// slot index.
    /// </summary>
    public void TryShowEmptyBattlePos()
    {
        if (GameManager.PlayerDataPool == null)
            return;


        List<int> ret = GetSummonBattlePos(false);
        if (ret == null || ret.Count <= 0)
        {
            return;
        }
        for (int i = 0; i < ret.Count; ++i)
        {
            if (!IsEmptyPos(ret[i]))
                continue;

            Obj_BattlePos posObj = null;
            if (m_BattlePosObj.ContainsKey(ret[i]))
            {
                posObj = m_BattlePosObj[ret[i]];
            }
            else
            {
                // The loop index i is passed as the marker's position in the list, and ret[i] as
                // its slot id.
                posObj = CreateBattlePosObj(i, ret[i], 80);
            }
            if (posObj == null)
                continue;
            posObj.gameObject.SetActive(true); // active
            if (posObj.BattleHeadInfoPos != null) // active
            {
                posObj.BattleHeadInfoPos.Init(posObj);
            }
            m_BattlePosObj[ret[i]] = posObj;
        }
    }
    /// <summary>
    /// Hides the markers and their head info widgets, but keeps them cached for the next
    /// TryShowEmptyBattlePos.
    /// </summary>
    public void HideEmptyBattlePos()
    {
        foreach (var iter in m_BattlePosObj)
        {
            if (iter.Value == null)
                continue;
            iter.Value.gameObject.SetActive(false);
            if (iter.Value.BattleHeadInfoPos != null)
            {
                iter.Value.BattleHeadInfoPos.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Only our side's non-hero roles occupy a slot, and only the slot number is compared, not the
    /// area.
    /// </summary>
    public bool IsEmptyPos(int nPos)
    {
        List<Obj_Char> result = new List<Obj_Char>();
        GetObjBySide(result, this.OurSide);
        for (int i = 0; i < result.Count; ++i)
        {
            if (result[i] == null)
                continue;
            if (result[i].BattleRoleData == null)
                continue;
            if(result[i].BattleRoleData.IsHeroCard())
                continue;
            if (result[i].BattleRoleData != null && result[i].BattleRoleData.BattlePos == nPos)
            {
                return false;
            }
        }
        return true; // 没人
    }

    /// <summary>
    /// When the prepare position is missing, a warning is logged and the object is still created
    /// with the default position and rotation from Obj_Init_Data.
    /// </summary>
    Obj_BattlePos CreateBattlePosObj(int nBattleIdx, int nBttlePos, int nModelId)
    {
        if (BattlePreparePos.CurBattlePos == null)
            return null;
        Obj_Init_Data iniData = new Obj_Init_Data();
        string posName = "Pos_" + nBttlePos;
        iniData.m_nModelID = nModelId;
        iniData.m_bIsBoss = false;
        Transform pos = BattlePreparePos.CurBattlePos.GetPos(nBttlePos);
        if (pos == null)
        {
            LogModule.WarningLog("no such battle prepare pos:," + nBttlePos, true);
        }
        else
        {
            iniData.m_CreatePos = pos.position;
            iniData.m_CreateRot = pos.eulerAngles;
        }
        Obj_BattlePos bpObj = ObjManager.CreateBattlePosObj(iniData, posName);
        if (bpObj == null)
        {
            return bpObj;
        }

        bpObj.BattlePosIdx = nBattleIdx;
        bpObj.BattlePosId = nBttlePos;
        bpObj.InitNameBoardForBattlePos();
        return bpObj;
    }

    /// <summary>
    /// Guids of players who reported ready, without duplicates; GetReadyList hands out this same
    /// list, not a copy.
    /// </summary>
    private List<ulong> m_ReadyGuidList = new List<ulong>();
    public void HandleBattleReady(GC_BATTLE_READY packet)
    {
        if (packet == null)
            return;
        OnPlayerReady(packet.playerGuid);
    }
    /// <summary>
    /// A repeated ready for the same guid returns early, so the UI is notified at most once per
    /// player.
    /// </summary>
    void OnPlayerReady(UInt64 playerGuid)
    {
        if (m_ReadyGuidList.Contains(playerGuid))
            return;
        m_ReadyGuidList.Add(playerGuid);
        if (UIBattlePrepare.Ins != null)
            UIBattlePrepare.Ins.HandleBattleReady(playerGuid); // 阵容页面
        UpdateBattleCharReadyState(); // 初始站位信息条
    }
    public List<UInt64> GetReadyList()
    {
        return m_ReadyGuidList;
    }
    public bool IsReady(BattleRoleData role)
    {
        if (role == null)
            return false;
        UInt64 guid = GetUserGuidByObjId(role.UserObjId);
        // UInt64.MaxValue is treated as "no owner found", so the role is reported as not ready.
        if (guid == UInt64.MaxValue)
            return false;
        return IsReady(guid);
    }
    public bool IsReady(UInt64 playerGuid)
    {
        return m_ReadyGuidList.Contains(playerGuid);
    }
    public void UpdateBattleCharReadyState()
    {
        List<Obj_Char> result = new List<Obj_Char>();
        GetObjBySide(result, this.OurSide);
        for (int i = 0; i < result.Count; ++i)
        {
            if (result[i] == null || result[i].BattleHeadInfoLogic == null)
                continue;
            if (result[i].BattleRoleData == null || result[i].BattleRoleData.IsHeroCard())
                continue;
            result[i].BattleHeadInfoLogic.UpdateReadyState();
        }
    }

    /// <summary>
    /// The local lock is always updated. The packet is sent only when the LOCK_BATTLE cooldown is
    /// not running, which then starts for 0.3 s, so a change made during the cooldown stays local.
    /// </summary>
    public static void SetCardBattleGroupLock(int tag, bool isLock)
    {
        GameManager.PlayerDataPool.SetCardBattleGroupLock(tag, isLock);
        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.LOCK_BATTLE))
            return;
        CG_SET_CARD_BATTLE_GROUP_LOCK_PAK lockPacket = new CG_SET_CARD_BATTLE_GROUP_LOCK_PAK();
        lockPacket.data.tag = tag;
        lockPacket.data.isLock = isLock;
        lockPacket.SendPacket(); // 发送消息
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.LOCK_BATTLE, 0.3f);
    }
    public UIWidget GetTutorialBattlePosLockWidget()
    {
        // Returns the lock widget of the marker cached under slot 3, if it exists and has head
        // info.
        if (m_BattlePosObj.ContainsKey(3))
        {
            Obj_BattlePos bPosObj = m_BattlePosObj[3];
            if (bPosObj != null && bPosObj.BattleHeadInfoPos != null)
            {
                return bPosObj.BattleHeadInfoPos.GetLockWidget();
            }
        }
        return null;
    }
}

//-------------------------机制----------------------------------------
public partial class BattleController : MonoBehaviour
{
    public enum BattleLeaveFlag
    {
        NONE = 0,   // 没有
        BACKHOME = 1, // 回城
        NEXTPASS = 2, // 下一关
        RETURNMAP = 3, // 地图传送
        TREASURECLOSE = 4, // 宝箱关闭
    }

    public enum ClientBattleState
    {
        Invalid = -1,
        Prepare = 0,
        BattleStart, // 对战连线开始
        RoundBegin, // 回合开始，整个游戏中只执行1次
        Round, // 某次回合开始
        WaveStart, // 某波开始，整个游戏中可能执行多次
        WaveEnd, // 某波结束，整个游戏中可能执行多次
        BattleEnd, // 战斗结束
        Ready,
    }
}

//-------------------------状态机-----------------------------------
public partial class BattleController : MonoBehaviour
{
    protected delegate bool IsFinish();
    class StateStruct
    {
        public OnEnterFunc onEnter;
        public OnLeaveFunc onLeave;
    }
    private delegate void OnEnterFunc(BattleEvent e);
    private delegate void OnLeaveFunc();
    
    /// <summary>
    /// Static set shared by all controllers, listing the five event types grouped here as state
    /// changes.
    /// </summary>
    static HashSet<BattleEventType> stateChangeEvents = new HashSet<BattleEventType>
    {
        BattleEventType.BattleStart,
        BattleEventType.Prepare,
        BattleEventType.RoundBegin,
        BattleEventType.Round,
        BattleEventType.WaveStart,
    };
    /// <summary>
    /// Backs PickMode; the starting value 2 makes IsBanPick true by default.
    /// </summary>
    int m_nPickMode = 2;
}

//-------------------------GM----------------------------------------
public partial class BattleController : MonoBehaviour
{
    /// <summary>
    /// Static switches shared by every controller instance.
    /// </summary>
    public static bool gm_AutoAlive = false;
    public static bool gm_NoCD = false;
}

//-------------------------资源加载相关----------------------------------------
public partial class BattleController : MonoBehaviour
{
    public enum VerifyFailedType
    {
        ServerFailed1 = 101, // 受击统计，技能统计，buff统计，单波伤害统计，角色死亡次数统计，推波速度统计
        ServerFailed2 = 102, // 技能cd统计
        ClientFailed1 = 201, // 上限检查
    }
}

//-------------------------呼出物相关-----------------------------------
public partial class BattleController : MonoBehaviour
{
    /// <summary>
    /// Static counters and effect ids shared by all controllers; a value set on one battle stays in
    /// effect for later battles.
    /// </summary>
    public static int ProcessChangeEnvTimes = 0;
    public static int FirstSkillTimes = -1;
    public static int SecondSkillTimes = -1;
    public static int ThirdSkillTimes = -1;

    public static int HeroFirstSkillTimes = -1;
    public static int HeroSecondSkillTimes = -1;
    public static int HeroThirdSkillTimes = -1;
    public static int EnemySelectedEffID = 179;
    public static int OurSelectedEffID = 177;
    public static int EnemyAOESelectedEffID = 178;
    public static int OurAOESelectedEffID = 176;
    public static int CurRoundRoleEffect = 381;
    public static int CurRoundRoleEnemyEff = 76;
    /// <summary>
    /// RGBA tint with full alpha.
    /// </summary>
    public static Color NotSelfCardGray = new Color(0.529f,0.509f,0.572f,1f);

    public static float bubbleTime = 3.0f;

    public static int AITargetEffID = 7;
    public static int OurAITargetEffID = 9;

}

//-------------------------Transform相关-----------------------------------
public partial class BattleController : MonoBehaviour
{
    /// <summary>
    /// 某个回合中看向的目标
    /// </summary>
    protected Transform CurLookAtTransform;
    // 最大看向角度
    public static float MaxLookAtRotAngle = 30.0f;
}

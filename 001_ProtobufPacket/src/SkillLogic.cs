/*
 * Drives one skill cast on the client. It owns the list of hit packets, a cursor into that list
 * and the behaviour coroutines that play the skill's events. Cast resets state, delivers any
 * leading hits not tied to animation, then runs the old-style behaviour followed by each cloned
 * behaviour in order. Events read and advance the cursor through PeekNextHit, GetHit and
 * PopNextHit, and deliver damage through ProcessHit and the processHit delegate. processedHit and
 * partialHits record which hits, or which targets of a hit, were delivered, so OnSkillDone can
 * deliver the rest without repeating them. GetTargetTransform and its wrappers turn TargetPosType
 * choices into battle slots or character bind points.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Games;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using UnityEngine;

public class SkillLogic : MonoBehaviour
{
    /// <summary>
    /// When false, ProcessNotActiveHit does nothing and SkillNextHit stops advancing the cursor.
    /// </summary>
    public bool CanDoHit = true;

    public delegate void ProcessHitDel(ProtobufPacket.Hit hit, int index);

    /// <summary>
    /// Hit packets for the current cast, in order; m_HitIndex points at the next one the events
    /// will consume.
    /// </summary>
    [NonSerialized] private List<ProtobufPacket.Hit> m_HitInfos;

    /// <summary>
    /// Cursor into HitInfos; any value outside 0..Count-1 makes PeekNextHit and PopNextHit return
    /// null.
    /// </summary>
    private int m_HitIndex;

    private bool m_IsSkillDone;

    // old version skill behaviour
    private SkillBehaviour behaviour;

    // new version skill behaviours
    public SkillBehaviour[] behaviours;
    /// <summary>
    /// Runtime clones of the behaviours entries, parented under this object by Init; the clones are
    /// the ones that run, not the array entries.
    /// </summary>
    private List<SkillBehaviour> mBehaviours;

    /// <summary>
    /// Receives each delivered hit; an index of -1 means the whole hit, otherwise the single
    /// hitResults entry at that index.
    /// </summary>
    public ProcessHitDel processHit;

    [Header("死亡击飞概率（万分比）")]
    public int m_DieFlyRate;
    /// <summary>
    /// Returned by HitDeadFlyParam when its roll succeeds.
    /// </summary>
    public HitFlyDeadParam m_FlyDeadParam;

    public Obj_Char Caster { get; set; }
    public Obj_Char TargetSelect { get; set; }
    /// <summary>
    /// -1 means no selection; any other value is used to look up a dead target's data after
    /// TargetSelect is gone.
    /// </summary>
    public int TargetSelectId { get; set; }

    public List<ProtobufPacket.Hit> HitInfos
    {
        get { return m_HitInfos; }
        set { m_HitInfos = value; }
    }

    public int SkillID { get; set; }
    public Tab_SkillEx SkillExTab { get; set; }

    public int HitIndex
    {
        get { return m_HitIndex; }
        set { m_HitIndex = value; }
    }

    /// <summary>
    /// Hits delivered in full, either as a whole (index -1) or once every target index had been
    /// delivered.
    /// </summary>
    private HashSet<ProtobufPacket.Hit> processedHit;
    private float startTime;

    // Delta Part Properties
    private Dictionary<ProtobufPacket.Hit, HashSet<int>> partialHits;
    /// <summary>
    /// Hits with at least one delivered target that are not yet complete, in the order they were
    /// first seen, so the final flush keeps that order.
    /// </summary>
    private List<ProtobufPacket.Hit> partialHitSeq;

    /// <summary>
    /// Set only when this cast started a camera trace, so OnSkillDone stops its own trace and
    /// leaves any other trace alone.
    /// </summary>
    private bool hasPlayCameraTrace = false;

    void Awake()
    {
        Init();
    }

    void Init()
    {
        processedHit = new HashSet<ProtobufPacket.Hit>();
        // Looked up before the clones below are parented here, so it finds an existing child
        // behaviour and not one of the clones.
        behaviour = GetComponentInChildren<SkillBehaviour>();
        if (behaviour != null)
            behaviour.Init();

        if (behaviours != null && behaviours.Length > 0)
        {
            mBehaviours = new List<SkillBehaviour>();
            Transform self = transform;
            foreach (SkillBehaviour skillBehaviour in behaviours)
            {
                // Each entry is instantiated so the cast runs on its own copy; the copy keeps the
                // source name and sits at this object's local origin.
                GameObject go = Instantiate(skillBehaviour.gameObject) as GameObject;
                go.name = skillBehaviour.name;
                go.transform.parent = self;
                go.transform.localPosition = Vector3.zero;
                go.transform.localRotation = Quaternion.identity;

                SkillBehaviour sb = go.GetComponent<SkillBehaviour>();
                sb.Init();
                mBehaviours.Add(sb);
            }
        }
    }

    public void Cast(int hitIndex = 0)
    {
        // Stops a previous CastProcess, so a recast does not run two behaviour sequences at once.
        StopAllCoroutines();
        processedHit.Clear();

        m_HitIndex = hitIndex;
        m_IsSkillDone = false;

        hasPlayCameraTrace = false;
        // Runs before ProcessNonAnimHit, while nothing is marked processed; the crit check scans
        // all of HitInfos, whatever the cursor is.
        PlayCameraTrace();

        ProcessNonAnimHit();
        StartCoroutine(CastProcess());
    }

    public void ProcessNonAnimHit()
    {
        // Delivers hits from the cursor onward until the first animation-driven hit or the end of
        // the list. For example, with isAnimHit flags [false, false, true] and cursor 0, it
        // delivers slots 0 and 1 and leaves the cursor at 2.
        while (true)
        {
            ProtobufPacket.Hit hit = PeekNextHit();

            if (hit == null || hit.isAnimHit == true)
                break;

            // Delivered as a whole hit, so it is added to processedHit.
            ProcessHit(hit, -1);
            PopNextHit();
        }
    }

    protected virtual IEnumerator CastProcess()
    {
        startTime = Time.time;

        if (behaviour != null)
        {
            // The single old-style behaviour runs first, then each clone in array order.
            yield return behaviour.OnSkillBehaviour();
        }

        if (mBehaviours != null)
        {
            foreach (SkillBehaviour skillBehaviour in mBehaviours)
            {
                yield return skillBehaviour.OnSkillBehaviour();
            }
        }

        // Reached only if the coroutine is not stopped; StopSkill calls OnSkillDone itself for the
        // stopped case.
        OnSkillDone();
    }

    protected virtual void OnSkillDone()
    {
        // Delivers whatever the behaviours did not, so damage still lands when animation events
        // are skipped or cut short.
        ProcessNotActiveHit(true);

        if (Caster != null && Caster.IsAlive())
        {
            // A part caster goes back to its parent's origin; any other caster snaps back to its
            // battle slot's position and rotation.
            if (Caster.IsParts())
            {
                Caster.ObjTransform.localPosition = Vector3.zero;
                Caster.ObjTransform.localRotation = Quaternion.identity;
            }
            else
            {
                Transform t = GetTargetTransform(TargetPosType.Caster_BattlePos, 0, null);
                if (null != t && null != Caster.ObjTransform)
                {
                    Caster.ObjTransform.position = t.position;
                    Caster.ObjTransform.rotation = t.rotation;
                }
            }
        }

        if (CameraTraceMgr.Ins != null && hasPlayCameraTrace)
            CameraTraceMgr.Ins.Stop();

        if (behaviour != null)
        {
            behaviour.OnSkillDone();
        }

        if (mBehaviours != null)
        {
            for (int i = 0; i < mBehaviours.Count; i++)
            {
                if (null != mBehaviours[i])
                {
                    mBehaviours[i].OnSkillDone();
                }
            }
        }

        // From here on, IsSkillDone returns true without the time check.
        m_IsSkillDone = true;
    }

    public void StopSkill()
    {
        StopAllCoroutines();
        OnSkillDone();
        // -1 marks no target, which matches the check in GetTargetTransform.
        TargetSelect = null;
        TargetSelectId = -1;
    }

    /// <summary>
    /// Collects the hits not yet delivered, clears HitInfos, then delivers them. Hits with no
    /// recorded targets go as a whole through ProcessHitDirect. Partly delivered hits go target by
    /// target for the missing indices, in partialHitSeq order. ProcessHitDirect records nothing,
    /// because the tracking tables are cleared at the end anyway.
    /// </summary>
    public void ProcessNotActiveHit(bool tips = false)
    {
        //修改当前技能伤害顺序不执行问题
        if (HitInfos != null && CanDoHit)
        {
            int count = 0;
            List<ProtobufPacket.Hit> notActiveHit = null;

            for (int i = 0; i < HitInfos.Count; i++)
            {
                ProtobufPacket.Hit hit = HitInfos[i];
                if (hit != null && !processedHit.Contains(hit))
                {
                    if (notActiveHit == null)
                    {
                        notActiveHit = new List<ProtobufPacket.Hit>();
                    }
                    notActiveHit.Add(hit);
                }

                count++;
            }

            // 当前技能伤害结束需要清掉
            HitInfos.Clear();

            if (notActiveHit != null)
            {
                for (int i = 0; i < notActiveHit.Count; i++)
                {
                    if (partialHits != null && partialHits.ContainsKey(notActiveHit[i]))
                        continue; // 如果有部分Hit被处理了，那么异步源会处理这个

                    ProcessHitDirect(notActiveHit[i], -1);
                }
            }

            if (partialHitSeq != null && partialHits != null && partialHitSeq.Count > 0)
            {
                // Loops over a copy, because partialHitSeq is cleared before delivery starts.
                List<ProtobufPacket.Hit> tmpHits = new List<ProtobufPacket.Hit>();
                tmpHits.AddRange(partialHitSeq);
                partialHitSeq.Clear();

                foreach (ProtobufPacket.Hit hit in tmpHits)
                {
                    HashSet<int> hitIndex;
                    if (!partialHits.TryGetValue(hit, out hitIndex))
                        continue;

                    // For a hit with three results where indices 0 and 2 were delivered, only
                    // index 1 is delivered here.
                    for (int i = 0; i < hit.hitResults.Count; i++)
                    {
                        if (hitIndex.Contains(i))
                            continue;

                        hitIndex.Add(i);
                        ProcessHitDirect(hit, i);
                    }
                }

                partialHitSeq.Clear();
                partialHits.Clear();
            }
        }
    }

    /// <summary>
    /// Reads the hit at the cursor without moving it; returns null when the list is missing or the
    /// cursor is out of range.
    /// </summary>
    public ProtobufPacket.Hit PeekNextHit()
    {
        if (HitInfos == null)
        {
            return null;
        }

        if (m_HitIndex < 0 || m_HitIndex >= HitInfos.Count)
        {
            return null;
        }

        return HitInfos[m_HitIndex];
    }

    public ProtobufPacket.Hit GetHit(int index)
    {
        if (HitInfos == null)
        {
            return null;
        }

        if (index < 0 || index >= HitInfos.Count)
        {
            return null;
        }

        return HitInfos[index];
    }

    /// <summary>
    /// Returns the hit at the cursor and moves the cursor on by one; an out-of-range cursor is left
    /// unchanged.
    /// </summary>
    public ProtobufPacket.Hit PopNextHit()
    {
        if (HitInfos == null)
        {
            return null;
        }

        if (m_HitIndex < 0 || m_HitIndex >= HitInfos.Count)
        {
            return null;
        }

        return HitInfos[m_HitIndex++];
    }

    /// <summary>
    /// Records a delivery only when processHit is set, so without a handler nothing counts as
    /// processed. With index -1 the hit is complete at once. Otherwise each index is added to the
    /// hit's set, and when the set size reaches hitResults.Count the hit moves from the partial
    /// tables into processedHit. For a two-target hit, indices 0 then 1 complete it; repeating
    /// index 0 adds nothing.
    /// </summary>
    public void ProcessHit(ProtobufPacket.Hit hit, int index)
    {
        if (null != processHit)
        {
            processHit(hit, index);

            // Async mode
            if (index == -1)
            {
                processedHit.Add(hit);
            }
            else
            {
                if (partialHits == null)
                {
                    partialHits = new Dictionary<ProtobufPacket.Hit, HashSet<int>>();
                }

                HashSet<int> hits;
                if (!partialHits.TryGetValue(hit,out hits))
                {
                    hits = new HashSet<int>();
                    partialHits.Add(hit, hits);

                    if (partialHitSeq == null)
                    {
                        partialHitSeq = new List<ProtobufPacket.Hit>();
                    }

                    // The first partial delivery of a hit fixes its place in the flush order.
                    partialHitSeq.Add(hit);
                }

                hits.Add(index);

                if (hits.Count >= hit.hitResults.Count)
                {
                    processedHit.Add(hit);
                    partialHits.Remove(hit);
                    partialHitSeq.Remove(hit);
                }
            }
        }
    }

    private void ProcessHitDirect(ProtobufPacket.Hit hit, int index)
    {
        if (processHit != null)
        {
            processHit(hit, index);
        }
    }

    public bool IsSkillDone()
    {
        if (m_IsSkillDone)
            return true;

        // SkillExTab.Time is divided by 1000, so 2500 gives 2.5 s. After that time the skill also
        // counts as done once processedHit holds at least as many hits as HitInfos.
        if (Time.time - startTime > SkillExTab.Time / 1000.0f
            && processedHit.Count >= (HitInfos).Count)
            return true;

        return m_IsSkillDone;
    }

    /// <summary>
    /// Resolves a TargetPosType to a transform. The center and *_BattlePos types return battle slot
    /// transforms. Caster, HitTarget and SkillTarget pick a character and return its root or the
    /// named bind point. Returns null whenever the battle, caster, side or target cannot be
    /// resolved.
    /// </summary>
    public Transform GetTargetTransform(TargetPosType targetType, int hitTargetIndex = 0, string bindPoint = null, int hitIndex = -1)
    {
        if (BattleController.CurBattleController == null)
        {
            return null;
        }

        if (BattlePos.CurBattlePos == null)
        {
            return null;
        }

        if (Caster == null)
        {
            return null;
        }

        BattleRoleData casterData = Caster.BattleRoleData;
        if (casterData == null)
        {
            return null;
        }

        Obj_Char target = null;

        switch (targetType)
        {
            // 战场中心
            case TargetPosType.BattleCenter:
                return BattlePos.CurBattlePos.GetCenter();
            // 我方中心
            case TargetPosType.OurCenter:

                if (casterData.Side == BattleSide.bs_Red)
                {
                    return BattlePos.CurBattlePos.GetPos(BattlePos.BattleAreaType.Red, -1);
                }
                if (casterData.Side == BattleSide.bs_Blue)
                {
                    return BattlePos.CurBattlePos.GetPos(BattlePos.BattleAreaType.Blue, -1);
                }
                if (casterData.Side == BattleSide.bs_Neutrality)
                {
                    return BattlePos.CurBattlePos.GetPos(BattlePos.BattleAreaType.Neutrality, -1);
                }
                break;
            // 敌方中心
            case TargetPosType.EnemyCenter:

                // A neutral caster matches neither side here, so this case breaks and the method
                // returns null.
                if (casterData.Side == BattleSide.bs_Red)
                {
                    return BattlePos.CurBattlePos.GetPos(BattlePos.BattleAreaType.Blue, -1);
                }
                if (casterData.Side == BattleSide.bs_Blue)
                {
                    return BattlePos.CurBattlePos.GetPos(BattlePos.BattleAreaType.Red, -1);
                }
                break;
            // 释放者自身位置
            case TargetPosType.Caster_BattlePos:
                return BattlePos.CurBattlePos.GetPos(casterData);
            case TargetPosType.SkillTarget_BattlePos:

                // Falls back to the dead-role record by ID, so the slot still resolves after the
                // selected target died and TargetSelect was cleared.
                BattleRoleData data = null;
                if (TargetSelect == null)
                {
                    if (TargetSelectId != -1)
                    {
                        data = BattleController.CurBattleController.GetDeadRoleData(TargetSelectId);
                    }
                }
                else
                {
                    data = TargetSelect.BattleRoleData;
                }
                if (data == null)
                {
                    return null;
                }

                return BattlePos.CurBattlePos.GetPos(data);
            case TargetPosType.HitTarget_BattlePos:
                // The same fallback applies to hit targets: a target killed earlier is found by ID
                // among the dead.
                Obj_Char hittarget = GetHitTarget(hitTargetIndex, hitIndex);
                BattleRoleData _data = null;
                if (hittarget == null)
                {
                    int id = GetHitTargetId(hitTargetIndex, hitIndex);
                    if (id != -1)
                    {
                        _data = BattleController.CurBattleController.GetDeadRoleData(id);
                    }
                }
                else
                {
                    _data = hittarget.BattleRoleData;
                }
                if (_data == null)
                {
                    return null;
                }

                return BattlePos.CurBattlePos.GetPos(_data);
            // 释放者
            case TargetPosType.Caster:
                target = Caster;
                break;
            // 攻击目标
            case TargetPosType.HitTarget:
                target = GetHitTarget(hitTargetIndex,hitIndex);
                if (target == null)
                {
                    return null;
                }
                break;
            // 技能目标
            case TargetPosType.SkillTarget:
                target = TargetSelect;
                if (target == null)
                {
                    return null;
                }
                break;
        }
        if (target == null)
        {
            return null;
        }
        
        // An empty bindPoint means the character's root transform.
        if (string.IsNullOrEmpty(bindPoint))
        {
            return target.ObjTransform;
        }

        return target.FindCharModelPoint(bindPoint);
    }

    public Obj_Char GetHitTarget(int index, int hitIndex = -1)
    {
        int id = GetHitTargetId(index, hitIndex);
        if (id == -1)
        {
            return null;
        }

        Obj_Char target = BattleController.CurBattleController.GetObjByRoleID(id);
        return target;
    }

    /// <summary>
    /// hitIndex -1 reads the hit at the cursor. Returns -1 for a missing hit, an index outside
    /// hitResults or a null result; for example, index 3 on a two-target hit gives -1.
    /// </summary>
    public int GetHitTargetId(int index, int hitIndex = -1)
    {
        ProtobufPacket.Hit hit = hitIndex == -1 ? PeekNextHit() : GetHit(hitIndex);
        if (hit == null)
        {
            return -1;
        }

        if (index < 0 || index >= hit.hitResults.Count)
        {
            return -1;
        }

        ProtobufPacket.HitResult hitRes = hit.hitResults[index];
        if (hitRes == null)
        {
            return -1;
        }

        int id = hitRes.targetID;
        return id;
    }

    /// <summary>
    /// The offset is in the target's local space, so it turns and scales with the target; a missing
    /// target yields Vector3.zero, the world origin.
    /// </summary>
    public Vector3 GetTargetPos(TransformInfo info)
    {
        Transform t = GetTargetTransform(info.type, info.hitTargetIndex, info.bindPoint, info.hitIndex);
        if (t == null)
        {
            return Vector3.zero;
        }
        return t.TransformPoint(info.offset);
    }

    /// <summary>
    /// Unlike GetTargetPos, the offset is not applied.
    /// </summary>
    public Quaternion GetTargetRot(TransformInfo info)
    {
        Transform t = GetTargetTransform(info.type, info.hitTargetIndex, info.bindPoint, info.hitIndex);
        if (t == null)
        {
            return Quaternion.identity;
        }
        return t.rotation;
    }

    /// <summary>
    /// Plays the skill's camera trace only after these checks pass, in order: the table entries,
    /// the side filter, the play condition or a chance roll, the boss filter, and a gap of more
    /// than 3 s since the last trace.
    /// </summary>
    public void PlayCameraTrace()
    {
        if (CameraTraceMgr.Ins == null)
            return;

        if (GameManager.EnvManager != null && GameManager.EnvManager.IsSwitching())
            return;

        if (SkillExTab == null)
            return;

        if (SkillExTab.SkillCamTraceId == -1)
            return;

        Tab_SkillCameraTrace tab = TableManager.GetSkillCameraTraceByID(SkillExTab.SkillCamTraceId, 0);
        if (tab == null)
            return;

        // Trace Check
        if (tab.PlaySide != 0 && BattleController.CurBattleController != null)
        {
            // PlaySide 1 plays only for casters on our side and 2 only for the other side; 0 skips
            // this filter.
            bool isOur = BattleController.CurBattleController.OurSide == this.Caster.BattleRoleData.Side;
            if (!isOur && tab.PlaySide == 1)
                return;

            if (isOur && tab.PlaySide == 2)
                return;
        }


        bool isPlay = false;
        switch ((SkillCamTracePlayCondType)tab.PlayCondition)
        {
            case SkillCamTracePlayCondType.HasCritHit:
                foreach (ProtobufPacket.Hit hit in HitInfos)
                {
                    if (BattleCommon.IsCritHit(hit))
                    {
                        isPlay = true;
                        break;
                    }
                }
                break;
            case SkillCamTracePlayCondType.None:
                isPlay = true;
                break;
        }

        // play chance
        if (!isPlay)
        {
            // Range(0, 100) gives 0..99 and the test is <=, so a Chance of 30 passes on 31 of 100
            // rolls.
            int value = UnityEngine.Random.Range(0, 100);
            if (value <= tab.Chance)
                isPlay = true;
        }

        // Boss Check
        if (isPlay)
        {
            // Unless IsPlayOnBoss is 1, any boss on the field cancels the trace.
            bool isPlayOnBoss = (tab.IsPlayOnBoss == 1);
            if (!isPlayOnBoss)
            {
                if (null != BattleController.CurBattleController)
                {
                    // 战斗中有Boss则不播放
                    List<Obj_Char> allobjs = BattleController.CurBattleController.GetAllObjs();
                    foreach (Obj_Char obj in allobjs)
                    {
                        if (obj.IsBoss)
                        {
                            isPlay = false;
                            break;
                        }
                    }
                }
            }
        }

        if (!isPlay) return;

        // 连续播放时间间隔检测
        if ((RealTime.time - CameraTraceMgr.Ins.lastPlayTime) <= 3.0)
            return;

        // Offset and scale are global on the trace manager and are set just before Play so they
        // apply to this trace.
        CameraTraceMgr.Ins.GlobalOffset = new Vector3(tab.OffsetX, tab.OffsetY, tab.OffsetZ);

        switch ((SkillCamTraceScaleType)tab.ScaleType)
        {
            case SkillCamTraceScaleType.ByModelScale:
                // ByModelScale copies the caster avatar's local scale, ByFixScale applies FixScale
                // on all three axes, and any other type resets the scale to one.
                Vector3 scale = Caster.AvatarTrans.localScale;
                CameraTraceMgr.Ins.GlobalScale = scale;
                break;
            case SkillCamTraceScaleType.ByFixScale:
                CameraTraceMgr.Ins.GlobalScale = tab.FixScale * Vector3.one;
                break;
            default:
                CameraTraceMgr.Ins.GlobalScale = Vector3.one;
                break;
        }

        CameraTraceMgr.Ins.Play(tab.Res, Caster, null);
        hasPlayCameraTrace = true;
    }

    // 计算是否需要播放死亡击飞
    public HitFlyDeadParam HitDeadFlyParam()
    {
        // m_DieFlyRate is out of 10000: Range(0, 10000) gives 0..9999, so 2500 succeeds on a
        // quarter of rolls and 10000 or more on every roll.
        if (m_DieFlyRate <= 0 || m_FlyDeadParam == null)
            return null;

        int r = UnityEngine.Random.Range(0, 10000);
        if (r < m_DieFlyRate) {
            return m_FlyDeadParam;
        }
        return null;
    }

    /// <summary>
    /// Returns false when no target is selected, even if TargetSelectId still names one.
    /// </summary>
    public bool IsTargetAlive()
    {
        if (TargetSelect == null)
            return false;

        return TargetSelect.IsAlive();
    }
}

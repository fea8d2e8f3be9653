/*
 * Spawns projectile effects that travel from a begin point to an end point for a skill, then
 * optionally triggers a hit event once they arrive. OnEnable resolves positions through the parent
 * SkillLogic. It creates one bullet per hit result when either end refers to a hit target, or a
 * single bullet otherwise, and each bullet gets its own copy of bulletMovement. Update steps the
 * bullets until all are finished, then schedules activeHit after hitDelayTime and ends the event.
 * OnBehaviourEnd destroys the bullets when destorySkillEnd is set and makes sure activeHit has
 * been activated at least once.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using Games.GlobeDefine;
using Games;

[System.Serializable]
public class TransformInfo
{
    public TargetPosType type;
    public Vector3 offset;
    public string bindPoint;
    public int hitTargetIndex = 0;
    public int hitIndex = -1;
}

public class SkillBulletEx : SkillEvent
{
    public enum BulletRotType
    {
        LookAt,
        None,
        SameWithBegin,
        SameWithEnd,
    }
    public string    effectName;
    public TransformInfo begin = new TransformInfo(){type = TargetPosType.Caster,bindPoint="CenterPoint"};
    public TransformInfo end = new TransformInfo(){type = TargetPosType.HitTarget,bindPoint="CenterPoint"};
    [Space]
    [Header("危险选项，使用请联系程序")]
    public int hitIndex = -1;
    [Header("危险选项，使用请联系程序")]
    public int hitTargetIndex = -1;
    public float effectLivetime = 1f;
    public bool destorySkillEnd = true;
    public Vector3 extraRotation = Vector3.zero;
    public float hitDelayTime = 0.1f;
    public int layer = -1;
    [Tooltip("是否同步加载")]
    public bool syncLoad = false;
    [Space]
    public StepPos bulletMovement;
    [Space]
    public BulletRotType bulletRotType = BulletRotType.LookAt;
    /// <summary>
    /// Per-bullet state; move is a private clone of bulletMovement, so bullets created by the same
    /// event advance independently.
    /// </summary>
    class BulletInfo
    {
        public StepPos move;
        public GameObject go;
        public Transform trans;
    }
    List<BulletInfo> bullets = new List<BulletInfo>();
    [Space]
    public SkillHit activeHit;
    /// <summary>
    /// Set once DelayActiveHit has run, so OnBehaviourEnd knows whether activeHit still needs its
    /// one activation.
    /// </summary>
    bool isHitActived = false;

    protected override void Awake()
    {
        base.Awake();
        // -1 means unset and falls back to the ObjEffect layer, which CreatBullet passes on to the
        // loaded effect.
        if(layer == -1)
        {
            layer = LayerMask.NameToLayer("ObjEffect");
        }
    }

    void OnEnable ()
    {
        if(string.IsNullOrEmpty(effectName))
        {
            EventDone();
            return;
        }
        // The component is reused for every run of the behaviour, so state left from the previous
        // run is reset here.
        bullets.Clear();
        isHitActived = false;
        if (activeHit != null)
        {
            // Deactivating activeHit now lets a later SetActive(true) run its OnEnable again.
            activeHit.gameObject.SetActive(false);
        }
        if (end.type == TargetPosType.HitTarget
            || end.type == TargetPosType.HitTarget_BattlePos
            || begin.type == TargetPosType.HitTarget
            || begin.type == TargetPosType.HitTarget_BattlePos)
        {
            // hitIndex -1 peeks at the next hit without consuming it, leaving it for the SkillHit
            // that processes it.
            var hit = hitIndex == -1 ? Logic.PeekNextHit() : Logic.GetHit(hitIndex);
            if (hit == null)
            {
                EventDone();
                return;
            }
            // If hitTargetIndex is out of range or the hit has no results, no bullet is created;
            // bullets stays empty, so the first Step sees 0 >= 0, ends the event and schedules
            // activeHit at once.
            if (hitTargetIndex != -1)
            {
                if (hitTargetIndex < hit.hitResults.Count)
                {
                    CreateBulletToHitTarget(hitTargetIndex);
                }
            }
            else
            {
                for (int i = 0; i < hit.hitResults.Count; i++)
                {
                    CreateBulletToHitTarget(i);
                }
            }
        }
        else
        {
            CreateBullet(begin, end);
        }
    }

    /// <summary>
    /// Copies begin and end with result index i so each bullet resolves its own target; for
    /// example, three hit results give three bullets with hitTargetIndex 0, 1 and 2.
    /// </summary>
    void CreateBulletToHitTarget(int i)
    {
        var end = new TransformInfo() { type = this.end.type, bindPoint = this.end.bindPoint, offset = this.end.offset, hitTargetIndex = i,hitIndex = hitIndex };
        var begin = new TransformInfo() { type = this.begin.type, bindPoint = this.begin.bindPoint, offset = this.begin.offset, hitTargetIndex = i,hitIndex = hitIndex };
        CreateBullet(begin, end);
    }

    void CreateBullet(TransformInfo begin, TransformInfo end)
    {
        BulletInfo b = new BulletInfo();
        bullets.Add(b);
        GameObject go = SkillBulletMgr.Ins.CreatBullet(effectName, effectLivetime, !syncLoad, layer);
        if(go == null)
        {
            return;
        }
        if(!IsValid)
        {
            SkillBulletMgr.Ins.DestroyBullet(go);
            return;
        }
        if(b == null)
        {
            SkillBulletMgr.Ins.DestroyBullet(go);
            return;
        }
        b.move = bulletMovement.Clone();
        b.move.startPos = Logic.GetTargetPos(begin);
        b.move.endPos = Logic.GetTargetPos(end);
        b.move.transform = go.transform;
        b.move.Init();
        b.go = go;
        b.trans = go.transform;
        // LookAt and None leave the rotation alone here; LookAt is applied every frame in
        // UpdateBullet instead.
        if(bulletRotType == BulletRotType.SameWithBegin)
        {
            b.trans.rotation = Logic.GetTargetRot(begin);
        }
        else if(bulletRotType == BulletRotType.SameWithEnd)
        {
            b.trans.rotation = Logic.GetTargetRot(end);
        }
        // extraRotation is multiplied on after the base rotation, so it turns the bullet in its
        // own local frame.
        b.trans.rotation *= Quaternion.Euler(extraRotation);
        // Steps the new bullet once right away, using the start and end positions just set.
        UpdateBullet(b);
    }

    public override void OnBehaviourEnd()
    {
        base.OnBehaviourEnd();
        if (destorySkillEnd)
        {
            foreach (var b in bullets)
            {
                SkillBulletMgr.Ins.DestroyBullet(b.go);
            }
        }
        bullets.Clear();
        // The string must match the DelayActiveHit method name; renaming that method silently
        // breaks this call and the Invoke in Step.
        CancelInvoke("DelayActiveHit");
        if (activeHit != null)
        {
            // If the bullets never arrived, activating activeHit here runs its hit once before it
            // is switched off, so the hit is not lost when the skill ends early.
            if(!isHitActived)
            {
                activeHit.gameObject.SetActive(true);
            }
            activeHit.gameObject.SetActive(false);
        }
    }
	
	void Update ()
    {
        if(!IsValid)
        {
            return;
        }
        Step();
	}

    /// <summary>
    /// A bullet whose transform is gone, destroyed by its lifetime or by the manager, counts as
    /// finished as long as its movement was set up.
    /// </summary>
    void Step()
    {
        int finishedCount = 0;
        foreach(var bullet in bullets)
        {
            if (bullet.trans == null)
            {
                if (bullet.move != null)
                {
                    ++finishedCount;
                }
                continue;
            }
            if (UpdateBullet(bullet))
            {
                ++finishedCount;
            }
        }
        if(finishedCount >= bullets.Count)
        {
            if(activeHit != null)
            {
                // DelayActiveHit runs hitDelayTime seconds later, 0.1 by default, unless
                // OnBehaviourEnd cancels it first.
                Invoke("DelayActiveHit", hitDelayTime);
            }
            EventDone();
        }
    }

    /// <summary>
    /// Returns true when the bullet is finished, meaning its movement reports completion or its
    /// GameObject was destroyed; time advances before the null checks, so move must be set.
    /// </summary>
    bool UpdateBullet(BulletInfo info)
    {
        if (info == null) { return true; }
        bool done = info.move.UpdateTime(Time.deltaTime);
        Transform tran = info.trans;
        if (info.go == null || info.trans == null) { return true; }
        if(bulletRotType == BulletRotType.LookAt)
        {
            // LookAt overwrites the whole rotation each frame, so extraRotation has to be applied
            // again after it.
            tran.LookAt(info.move.endPos);
            tran.rotation *= Quaternion.Euler(extraRotation);
        }
        return done;
    }

    void DelayActiveHit()
    {
        if (activeHit != null)
        {
            isHitActived = true;
            activeHit.gameObject.SetActive(true);
        }
    }
}

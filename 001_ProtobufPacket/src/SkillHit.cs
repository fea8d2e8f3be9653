/*
 * Applies one hit packet to its targets by playing hit effects, sound and camera shake, and
 * queuing a knockback or flying reaction. It then passes the hit to SkillLogic for processing.
 * HitFlyingParam, HitMoveParam and HitFlyDeadParam hold tunable reaction values, and their IsValid
 * decides whether they are used. hitIndex and hitTargetIndex select which hit and which of its
 * results are handled; other events such as SkillHit_BounceBall set them before reactivating this
 * one.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.LogicObj;

[System.Serializable]
public class HitFlyingParam 
{
    public int mStartAnimId = 128;
    public int mEndAnimId = 131;
    public float mFlyingTime = 1.0f;  //动作播放时间
    public float mFallDownTime = 0.5f;//倒地后维持时间

    /// <summary>
    /// Valid only with positive animation IDs and with both times at least 0.0001 seconds.
    /// </summary>
    public bool IsValid()
    {
        if (mStartAnimId <= 0)
        {
            return false;
        }
        if (mEndAnimId <= 0)
        {
            return false;
        }
        if (mFlyingTime < 0.0001)
        {
            return false;
        }
        if (mFallDownTime < 0.0001)
        {
            return false;
        }
        return true;
    }
}

[System.Serializable]
public class HitMoveParam  
{
    public float mHitMoveDis = 1.5f;  //击飞距离
    public float mHitmoveTime = 0.6f; //击飞时间
    public float mStandingTime = 0.2f;//空中停顿
    public float mMoveBackTime = 0.8f;//飞回时间
    /// <summary>
    /// Needs a move time and distance of at least 0.0001; mMoveBackTime is not checked here, and
    /// MoveBackSpeed returns 0 when it is 0 or less.
    /// </summary>
    public bool IsValid()
    {
        if (mHitmoveTime < 0.0001)
        {
            return false;
        }
        if (mHitMoveDis < 0.0001)
        {
            return false;
        }
        return true;
    }
    /// <summary>
    /// Distance per second; the defaults give 1.5 / 0.6 = 2.5.
    /// </summary>
    public float MoveSpeed()
    {
        if (mHitmoveTime > 0)
            return this.mHitMoveDis / this.mHitmoveTime;
        return 0;
    }
    /// <summary>
    /// With the defaults, 1.5 / 0.8 = 1.875 units per second on the way back.
    /// </summary>
    public float MoveBackSpeed()
    {
        if (mMoveBackTime > 0)
            return this.mHitMoveDis / this.mMoveBackTime;
        return 0;
    }
}

[System.Serializable]
public class HitFlyDeadParam  // 击飞死亡参数
{
    public int mAnimId = 132;       //击飞死亡动作Id
    public float mFlyingTime = 1.0f;//死亡飞行时间
    public float mHitMoveDis = 3.0f;//死亡击飞距离
    public float mDieRemainTime = 0.2f;//尸体残留时间
 
    public bool IsValid()
    {
        if (mAnimId <= 0)
            return false;
        return true;
    }
}


[System.Serializable]
public class HitEff
{
    public int hitEffectID = -1;
}

public class SkillHit : SkillEvent
{
    [Header("受击后表现")]
    public EHitState hitState = EHitState.None;
    public HitMoveParam hitMoveParam;
    public HitFlyingParam hitFlyingParam;
    public HitEff hitEff;
    public SkillCameraShake cameraShake;
    /// <summary>
    /// Resolved to ObjEffect on each enable and used for the hit effects.
    /// </summary>
    int layer;
    public int soundID = -1;
    [Header("危险选项，使用请联系程序")]
    [ReadOnly]
    public int hitIndex = -1;
    [Header("危险选项，使用请联系程序")]
    [ReadOnly]
    public int hitTargetIndex = -1;
    public bool shakeOnCrit = true;

    void OnEnable()
    {
        if (Logic == null)
        {
            EventDone();
            return;
        }
        // When CanDoHit is false, as for a minion skill cast by SkillDirect, the event ends
        // without touching the hit.
        if (!Logic.CanDoHit)
        {
            EventDone();
            return;
        }

        layer = LayerMask.NameToLayer("ObjEffect");
        if(cameraShake != null)
        {
            // Deactivated first so that the SetActive(true) below runs its OnEnable again.
            cameraShake.gameObject.SetActive(false);
        }
        ProtobufPacket.Hit hit = null;
        // With both indices -1, the next hit is consumed. A per-target pass only peeks, so later
        // target passes see the same hit, and an explicit hitIndex reads that hit directly.
        if (hitIndex == -1)
        {
            hit = hitTargetIndex != -1 ? Logic.PeekNextHit() : Logic.PopNextHit();
        }
        else
        {
            hit = Logic.GetHit(hitIndex);
        }
        if (hit == null)
        {
            EventDone();
            return;
        }
        if (cameraShake != null)
        {
            // SetActive(true) runs the shake's OnEnable synchronously, so a crit is forced to
            // shake and the inspector value is restored right after; for example, a chance of 0.3
            // becomes 1 for the call, then 0.3 again.
            if (shakeOnCrit && BattleCommon.IsCritHit(hit))
            {
                float chance = cameraShake.chance;
                cameraShake.chance = 1f;
                cameraShake.gameObject.SetActive(true);
                cameraShake.chance = chance;
            }
            else
            {
                cameraShake.gameObject.SetActive(true);
            }
        }

        if (soundID != -1 && Logic.Caster != null)
        {
            SoundManager.PlaySoundAtPosForSkill(soundID, Logic.Caster.Position);
        }
        
        if (hitEff != null)
        {
            if (hitEff.hitEffectID > 0)
            {
                // -1 plays the effect on every result; an index out of range plays none.
                if (hitTargetIndex == -1)
                {
                    foreach (var result in hit.hitResults)
                    {
                        PlayHitEffect(result.targetID);
                    }
                }
                else if (hitTargetIndex >= 0 && hitTargetIndex < hit.hitResults.Count)
                {
                    PlayHitEffect(hit.hitResults[hitTargetIndex].targetID);
                }
            }
        }
        ProcessHitState(hit);
        Logic.ProcessHit(hit, hitTargetIndex);
        // Only the whole-hit pass calls ProcessNonAnimHit, so per-target passes do not repeat it.
        if (hitIndex == -1 && hitTargetIndex == -1)
        {
            Logic.ProcessNonAnimHit();
        }
        EventDone();
    }

    void PlayHitEffect(int targetID)
    {
        if (BattleController.CurBattleController == null)
        {
            return;
        }
        Games.LogicObj.Obj_Char target = BattleController.CurBattleController.GetObjByRoleID(targetID);
        if (target != null)
        {
            Games.Table.Tab_CharModel modelTab = target.GetBaseCharModelTab();
            // string.Empty is passed when the target has no model table row.
            var hitPoint = modelTab != null ? modelTab.HitPoint : string.Empty;
            target.PlayEffectAtScene(hitEff.hitEffectID,layer, hitPoint);
        }
    }

    void ProcessHitState(ProtobufPacket.Hit hit)
    {
        if (hit == null)
        {
            return;
        }
        if(hitTargetIndex == -1)
        {
            foreach(var result in hit.hitResults)
            {
                TryToHitState(hit, result);
            }
        }
        else if (hitTargetIndex >= 0 && hitTargetIndex < hit.hitResults.Count)
        {
            TryToHitState(hit, hit.hitResults[hitTargetIndex]);
        }
    }

    void TryToHitState(ProtobufPacket.Hit hit, ProtobufPacket.HitResult hitResult)
    {
        if (hit == null || hitResult == null)
        {
            return;
        }
        if (Logic == null)
        {
            return;
        }
        // Reactions are skipped entirely while parallel events are being processed.
        if (BattleController.CurBattleController == null || BattleController.CurBattleController.IsProcessingParallelEvents)
        {
            return;
        }
        Games.LogicObj.Obj_Char targetObj = BattleController.CurBattleController.GetObjByRoleID(hitResult.targetID);
        if (targetObj == null || !targetObj.IsAlive())
        {
            return;
        }

        // The death fly parameters are set before the avatar-part check, so they also reach
        // targets that get no hit reaction.
        targetObj.HitDeadParam = Logic.HitDeadFlyParam();

        if(targetObj.AvatarParts != null)
        {
            return;
        }

        // Targets that will die from these hits, or are frozen or stunned now or by these hits,
        // get no reaction queued.
        if (BattleCommon.IsWillDead(Logic.HitInfos, hitResult.targetID))
        {
            return;
        }

        if (targetObj.IsIce() || BattleCommon.IsIceWill(Logic.HitInfos, hitResult.targetID))
        {
            return;
        }

        if (targetObj.IsStun() || BattleCommon.IsStunWill(Logic.HitInfos, hitResult.targetID))
        {
            return;
        }
        // Only Flying and Move assign a reaction; any other hitState, or an invalid param, leaves
        // NextHitState and HitParam as they were.
        switch (hitState)
        {
            case EHitState.Flying:
                if (hitFlyingParam == null || !hitFlyingParam.IsValid())
                {
                    return;
                }
                targetObj.NextHitState = EHitState.Flying;
                targetObj.HitParam = hitFlyingParam;
                break;
            case EHitState.Move:
                if(hitMoveParam == null || !hitMoveParam.IsValid())
                {
                    return;
                }
                targetObj.NextHitState = EHitState.Move;
                targetObj.HitParam = hitMoveParam;
                break;
        }
    }
}

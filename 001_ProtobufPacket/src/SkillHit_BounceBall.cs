/*
 * Sends one effect bouncing through every target of a hit and fires hitNode for each target as the
 * effect reaches it. The EffectBounceBall added to the bullet reports each reached index through
 * OnHitTarget, and DoHit reruns hitNode with that target index. Without an effect name, hitNode
 * runs once for all targets. OnBehaviourEnd fires the hits for any targets the ball never reached.
 */
using UnityEngine;
using Games.GlobeDefine;

public class SkillHit_BounceBall : SkillEvent
{
	public string effectName;
    public TransformInfo begin = new TransformInfo() { type = TargetPosType.Caster, bindPoint = "EffectPoint" };
    public TransformInfo end = new TransformInfo() { type = TargetPosType.HitTarget, bindPoint = "EffectPoint" };
    public int hitIndex = -1;
    public float duration = 0f;
    public SkillHit hitNode;
    public AnimationCurve timeCurve = new AnimationCurve(new Keyframe(0f, 1.0f),
                                                    new Keyframe(1f, 0f));
    int lastIndex = -1;
    int targetCount = 0;
    void OnEnable()
    {
        hitNode.gameObject.SetActive(false);
        if (string.IsNullOrEmpty(effectName))
        {
            hitNode.hitIndex = hitIndex;
            hitNode.hitTargetIndex = -1;
            hitNode.gameObject.SetActive(true);
            EventDone();
            return;
        }
        var hit = hitIndex == -1 ? Logic.PeekNextHit() : Logic.GetHit(hitIndex);
        if (hit == null || hit.hitResults == null)
        {
            EventDone();
            return;
        }
        targetCount = hit.hitResults.Count;
        GameObject go = SkillBulletMgr.Ins.CreatBullet(effectName, duration);
        EffectBounceBall bullet = Games.Utils.TryAddComponent<EffectBounceBall>(go);
        // 0.1 seconds shorter than the holder's lifetime; for example, a duration of 1 gives 0.9,
        // so the bounce ends before the holder is due to be destroyed.
        bullet.duration = duration - 0.1f;
        bullet.onPosToTarget = OnHitTarget;
        bullet.posList = new Vector3[hit.hitResults.Count];
        bullet.timeCurve = timeCurve;
        var beginInfo = new TransformInfo() {
                type = begin.type,
                bindPoint = begin.bindPoint,
                offset = begin.offset,
                hitTargetIndex = 0,
                hitIndex = hitIndex
            };
        // The start point always resolves against the first hit result.
        Vector3 beginPos = Logic.GetTargetPos(beginInfo);
        go.transform.position = beginPos;
        for (int i = 0; i < hit.hitResults.Count; ++i)
        {
            var endInfo = new TransformInfo() { 
                type = end.type, 
                bindPoint = end.bindPoint, 
                offset = end.offset, 
                hitTargetIndex = i ,
                hitIndex = hitIndex
            };
            Vector3 endPos = Logic.GetTargetPos(endInfo);
            bullet.posList[i] = endPos;
        }
        lastIndex = -1;
        bullet.Play();
	}

    /// <summary>
    /// lastIndex tells OnBehaviourEnd where to resume; the event ends only once a reported index
    /// reaches targetCount.
    /// </summary>
    void OnHitTarget(int index)
    {
        lastIndex = index;
        DoHit(index);
        if (index >= targetCount)
        {
            EventDone();
        }
    }

    void DoHit(int index)
    {
        // While the component is disabled, SetActive(true) does not run OnEnable; the hit runs at
        // enabled = true, after both indices are set.
        hitNode.enabled = false;
        hitNode.gameObject.SetActive(false);
        hitNode.hitIndex = hitIndex;
        hitNode.hitTargetIndex = index;
        hitNode.gameObject.SetActive(true);
        hitNode.enabled = true;
    }

    public override void OnBehaviourEnd()
    {
        base.OnBehaviourEnd();
        // For example, with three targets and a last reported index of 0, the hits for 1 and 2
        // fire here.
        for (int i = lastIndex + 1; i < targetCount; ++i)
        {
            DoHit(i);
        }
        hitNode.gameObject.SetActive(false);
    }
}

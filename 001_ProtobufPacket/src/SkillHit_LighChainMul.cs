/*
 * Draws chained lightning that hops from the caster through each target of one hit and fires the
 * hit node for each target as the chain reaches it. When enabled, it hides hitNode. With no
 * effectName it fires the whole hit at once. Otherwise the _Play coroutine walks hit.hitResults in
 * order, spawns one bullet per hop and waits interval seconds between hops. Each hop starts where
 * the previous one ended, so three targets give caster→t0, t0→t1, t1→t2.
 */
using System.Collections;
using UnityEngine;

public class SkillHit_LighChainMul : SkillEvent
{
    public SkillHit hitNode;
    public string effectName;
    public int hitIndex = -1;
    public float interval = 0.03f;
    public float effectLivetime = 1;

    public TransformInfo begin = new TransformInfo() 
    {
        type = TargetPosType.Caster , bindPoint = "EffectPoint"
    };
    public TransformInfo end = new TransformInfo()
    {
        type = TargetPosType.HitTarget, bindPoint = "EffectPoint"
    };

    void OnEnable()
    {
        // Hidden first so that the later SetActive(true) is a real off-to-on change that starts
        // the node again.
        hitNode.gameObject.SetActive(false);

        if (string.IsNullOrEmpty(effectName))
        {
            hitNode.hitIndex = hitIndex;
            hitNode.hitTargetIndex = -1; // 目标不再按列表选择, 组合技武器在logic中不判断目标, 全部走hit
            hitNode.gameObject.SetActive(true);
            EventDone();
            return;
        }
        StartCoroutine(_Play());
    }

    IEnumerator _Play()
    {
        // A hitIndex of -1 means the hit at SkillLogic's current cursor; any other value picks
        // that slot in HitInfos directly.
        ProtobufPacket.Hit hit = hitIndex == -1 ? Logic.PeekNextHit() : Logic.GetHit(hitIndex);
        if (hit == null || hit.hitResults == null)
        {
            EventDone();
            yield break;
        }

        SkillLogic logic = Logic;
        // The first start point uses target 0 of begin, which only matters when begin is a
        // HitTarget type.
        Vector3 lastPos = logic.GetTargetPos(new TransformInfo()
        {
            type = begin.type,
            bindPoint = begin.bindPoint,
            offset = begin.offset,
            hitTargetIndex = 0,
            hitIndex = hitIndex
        });
        for (var i = 0; i < hit.hitResults.Count; i++)
        {
            GameObject bullet = SkillBulletMgr.Ins.CreatBullet(effectName, effectLivetime);
            bullet.transform.position = lastPos;

            TransformInfo endInfo = new TransformInfo()
            {
                type = end.type,
                bindPoint = end.bindPoint,
                offset = end.offset,
                hitTargetIndex = i,
                hitIndex = hitIndex
            };

            // An unresolved target gives Vector3.zero, so that segment ends at the world origin.
            Vector3 pos = Logic.GetTargetPos(endInfo);

            LightChain[] lightChains = bullet.GetComponentsInChildren<LightChain>();
            foreach (LightChain chain in lightChains)
            {
                if (chain != null)
                {
                    chain.useFixPoint = true;
                    chain.begPos = lastPos;
                    chain.endPos = pos;
                }
            }

            lastPos = pos;
            DoHit(i);
            // With the default 0.03 s interval, the fifth of five hops starts 0.12 s after the
            // first.
            yield return new WaitForSeconds(interval);            
        }

    }

    void DoHit(int index)
    {
        // Turning both the component and its object off and then on again makes Unity run the
        // node's OnEnable once per target, even though the node was already active.
        hitNode.enabled = false;
        hitNode.gameObject.SetActive(false);
        hitNode.hitIndex = hitIndex;
        hitNode.hitTargetIndex = index;
        hitNode.gameObject.SetActive(true);
        hitNode.enabled = true;        
    }
}

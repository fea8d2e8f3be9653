/*
 * Spawns a lightning-chain effect between two resolved points for duration seconds. OnEnable
 * creates the bullet, collects its LightChain components (inactive ones included) and aims them
 * once. When updatePos is set, Update aims them again every frame until timer reaches duration.
 * Otherwise the event reports done right after the first aim.
 */
using UnityEngine;

public class SkillLightChain : SkillEvent
{
    public TransformInfo begin = new TransformInfo() {
        type = TargetPosType.Caster , bindPoint = "EffectPoint"
    };
    public TransformInfo end = new TransformInfo()
    {
        type = TargetPosType.HitTarget, bindPoint = "EffectPoint"
    };
    public float duration = 1f;
    public string effectName;
    public float spreadTime = 0.1f;
    public bool updatePos;
    public int hitIndex = -1;

    LightChain[] lights;
    float timer;

    void OnEnable()
    {
        if (string.IsNullOrEmpty(effectName))
        {
            EventDone();
            return;
        }
        GameObject bullet = SkillBulletMgr.Ins.CreatBullet(effectName, duration);
        if (null == bullet)
        {
            EventDone();
            return;
        }
        lights = bullet.GetComponentsInChildren<LightChain>(true);
        if (lights == null)
        {
            EventDone();
            return;
        }
        UpdatePos();
        // Without updatePos the event completes at once and the effect is left to expire after its
        // duration lifetime.
        if (!updatePos)
            EventDone();

        timer = 0;
    }

    void Update()
    {
        timer += Time.deltaTime;

        if (timer >= duration)
        {
            EventDone();
            return;
        }
        if (updatePos)
            UpdatePos();
    }

    void UpdatePos()
    {
        if (lights == null)
            return;

        foreach(LightChain light in lights)
        {
            if (light == null)
                continue;

            light.spreadTime = spreadTime;

            light.useFixPoint = true;

            // The shared begin and end infos get hitIndex written on every call, so their own
            // serialized hitIndex values are replaced.
            begin.hitIndex = hitIndex;
            end.hitIndex = hitIndex;

            light.begPos = Logic.GetTargetPos(begin);
            light.endPos = Logic.GetTargetPos(end);
        }
    }
}

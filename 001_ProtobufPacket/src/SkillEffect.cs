/*
 * Plays an effect chosen by effectID on the caster, on every target of the next hit, or on the
 * screen, then ends the event. PlayEffect is virtual, so subclasses can change what runs on
 * enable.
 */
using UnityEngine;
using Games.GlobeDefine;

public class SkillEffect : SkillEvent
{
    public enum EffectPlayer
    {
        Caster,
        HitTarget,
        Screen,
    }
    public EffectPlayer playerType = EffectPlayer.Caster;
    public int effectID = -1;

    void OnEnable()
    {
        PlayEffect();
    }

    protected virtual void PlayEffect()
    {
        if (effectID < 0)
        {
            EventDone();
            return;
        }
        // Both Logic and Behaviour come from parent components found in SkillEvent.Awake.
        if (Logic == null || Behaviour == null)
        {
            EventDone();
            return;
        }
        if (Logic.Caster == null)
        {
            return;
        }
        if (playerType == EffectPlayer.Caster)
        {
            Logic.Caster.PlayEffect(effectID);
        }
        else if (playerType == EffectPlayer.HitTarget)
        {
            // Peeks without consuming, so a following SkillHit still receives this hit.
            var hit = Logic.PeekNextHit();
            if (hit == null)
            {
                EventDone();
                return;
            }
            foreach (var hitResult in hit.hitResults)
            {
                // Targets not found by role ID are skipped, and the remaining targets still play
                // the effect.
                Games.LogicObj.Obj_Char h = BattleController.CurBattleController.GetObjByRoleID(hitResult.targetID);
                if (h == null)
                {
                    continue;
                }
                h.PlayEffect(effectID);
            }
        }
        else if (playerType == EffectPlayer.Screen)
        {
            GameManager.CurScene.PlayScreenEffect(effectID, true);
        }
        EventDone();
    }

}

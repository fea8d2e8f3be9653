/*
 * Makes the caster's first minion cast a named skill that reuses the caster's hit data, so the
 * minion acts out the caster's attack.
 */
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;

public class SkillDirect : SkillEvent
{
	public string skillCast;
    void OnEnable()
    {
        if (Logic == null || Logic.Caster == null)
        {
            EventDone();
            return;
        }
        
        Obj_Char leader = Logic.Caster;
        if (leader.ObjMinionLogic == null)
        {
            return;
        }
        Obj_Minion follower = leader.ObjMinionLogic.GetMinion(0);
        if (follower == null)
        {
            EventDone();
            return;
        }
        if (string.IsNullOrEmpty(skillCast))
        {
            EventDone();
            return;
        }
        if (follower.BattleRoleData == null)
        {
            // A follower without battle data is initialised from its leader's before the skill
            // loads.
            follower.InitForBattle(leader.BattleRoleData);
        }
        // A skill the follower has not finished is stopped before the new one replaces it.
        if (follower.CurSkill != null && !follower.CurSkill.IsSkillDone())
        {
            follower.CurSkill.StopSkill();
        }
        SkillLogic s = follower.LoadSkillLogic(GetInstanceID(), skillCast);
        if (s != null)
        {
            follower.CurSkill = s;
            s.HitInfos = Logic.HitInfos;
            s.HitIndex = Logic.HitIndex;
            s.processHit = Logic.processHit;
            s.TargetSelect = Logic.TargetSelect;
            s.Caster = follower;
            // With CanDoHit false, the follower's SkillHit events end at once, so the shared hits
            // are processed only through the caster's logic.
            s.CanDoHit = false;
            s.Cast(Logic.HitIndex);
        }
    }
}

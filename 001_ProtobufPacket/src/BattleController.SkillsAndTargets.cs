/*
 * Decides which skills a battle character may use and which characters each skill may target, then
 * turns presses, drags and automatic choices into selected skill and target values or into battle
 * commands sent through PushCMD. Every skill lookup starts from a skill slot index in GetSkillTab,
 * which swaps in the day, night or cursed variant row before CheckSkillCanUse and
 * IsValidSkillTarget read it. Manual input flows from OnPress and OnDragOver through
 * ChangeSelectTarget into SelectTarget, which writes TargetSelected. Hero auto play walks the
 * hero's SkillOrder, using HeroAutoSkillCount as a rotating cursor. AI target markers keep one
 * current target per side, and role lookups go through m_RoleObjMap, which maps role IDs to object
 * IDs.
 */
using UnityEngine;
using Games.LogicObj;
using System.Collections.Generic;
using Games;
using Games.Events;
using ProtobufPacket;
using PandoraLogger;
using Games.Table;
using Games.GlobeDefine;
using Sensors;

public partial class BattleController : MonoBehaviour
{
    /// <summary>
    /// Resolves the slot's SkillBase and SkillEx rows, already swapped for the current environment,
    /// and returns false when the slot or either row is missing, before running the full check.
    /// </summary>
    public bool CheckSkillCanUse(Obj_Char obj, int index, bool tips = false)
    {
        Tab_SkillEx exTab;
        Tab_SkillBase baseTab;
        if (!GetSkillTab(obj, index, out baseTab, out exTab))
        {
            return false;
        }
        return CheckSkillCanUse(obj, exTab, baseTab, index, tips);
    }
    /// <summary>
    /// Runs the checks in a fixed order and stops at the first failure: hero slot unlock, cooldown,
    /// environment, passive flag, logic ID, SP, silence, valid targets, then summon limits. Only
    /// the cooldown, environment, SP and silence failures show a notice, and only when tips is
    /// true.
    /// </summary>
    public bool CheckSkillCanUse(Obj_Char obj, Tab_SkillEx exTab, Tab_SkillBase baseTab, int index, bool tips = false)
    {
        if (exTab == null || baseTab == null)
        {
            return false;
        }
        // 英雄技能解锁
        if (obj == null || obj.BattleRoleData == null)
        {
            return false;
        }
        // Only hero cards are gated by slot unlock, and the gate uses the slot index, not a skill
        // ID.
        if (obj.BattleRoleData.IsHeroCard() && !GameManager.PlayerDataPool.PlayerHeroData.IsSkillPosUnlock(index))
        {
            return false;
        }

        // 检查技能CD
        int nCD = obj.BattleRoleData.GetCooldown(exTab.CooldownId);
        // A skill whose table cooldown is zero ignores any remaining cooldown stored under its
        // CooldownId.
        if (exTab.Cooldown > 0 && nCD > 0)
        {
            //技能cd中
            if (tips)
            {
                Utils.CenterNotice(7910);
            }
            return false;
        }

        // 检查技能天候限制
        if (!CheckSkillCanUseByEnv(obj, exTab, baseTab))
        {
            // 不满足使用时天候状态
            if (tips)
            {
                Utils.CenterNotice(7914);
            }
            return false;
        }

        // 检查被动技能
        if ((baseTab.SkillClass & (int)SkillClass.Passive) != 0)
        {
            return false;
        }

        // 检查逻辑ID
        if (exTab.LogicID == (int)SkillLogicID.Invilid)
        {
            return false;
        }

        // 检查SP
        if (exTab.SPCost > 0 && exTab.SPCost > obj.BattleRoleData.SP)
        {
            if (tips)
            {
                Utils.CenterNotice(7909);
            }
            return false;
        }

        // 检查沉默
        if ((baseTab.SkillClass & (int)SkillClass.CanSilence) != 0 && obj.IsSilence())
        {
            if (tips)
            {
                Utils.CenterNotice(7913);
            }
            return false;
        }

        // 检查有效目标数目
        if (exTab.LogicID == (int)SkillLogicID.RelifeAlies)
        {// 复活类技能，检查是否有阵亡坑位
            if (!HasDeadAlie(obj.BattleRoleData.Side))
            {
                return false;
            }
        }
        else
        {
            // Builds a fresh list on each call by running every object through IsValidSkillTarget,
            // so this check costs a full scan.
            List<Obj_Char> rets = GetSkillValidTargets(obj, baseTab, exTab);
            if (rets == null || rets.Count <= 0)
            {
                return false;
            }
        }

        // 检查召唤物数量
        if (exTab.LogicID == (int)SkillLogicID.AddRole)
        {
            // Param1: 0 表示召唤物是在己方位置摆开的，有固定未知限制（分城上下排）
            //         1 表示召唤的物体是在空位总摆开的，没有固定位置限制
            //         2 表示替换一个在场单位
            // Param2: 表示己方场上存活的召唤物限制，如果允许可以设置为-1
            SummonType nSumType = (SummonType)exTab.GetLogicParambyIndex(0);
            if (nSumType == SummonType.SummonPos)
            {
                // 检查空位置
                bool bFind = false;
                // Scans every summon slot in our summon area; a single empty slot is enough to
                // pass.
                for (int i = 0; i < (int)BattlePos.BattleSummonPosType.Count; i++)
                {
                    Obj_Char pGo = GetObjByBattlePos(OurSummonArea, i);
                    if (pGo == null)
                    {// 发现空位置
                        bFind = true;
                        break;
                    }

                }
                if (!bFind)
                {// 没有空位，则召唤不成功
                    return false;
                }
            }
            else if (nSumType == SummonType.RolePos)
            {
                // 检查空位置
                bool bFind = false;

                // 主要是指在战场单位上下块区域
                BattlePos.BattleAreaType nAreaType = baseTab.TargetType == (int)SkillTargetType.Our ? OurCardArea : OppositeCardArea;

                for (int i = 0; i < (int)BattlePos.BattlePosType.Count; i++)
                {
                    Obj_Char pGo = GetObjByBattlePos(nAreaType, i);
                    if (pGo == null)
                    {// 发现空位置
                        bFind = true;
                        break;
                    }
                }
                if (!bFind)
                {// 没有空位，则召唤不成功
                    return false;
                }
            }
            else if (nSumType == SummonType.AnyPos || nSumType == SummonType.SummonReplacePos)
            {
            }
            else
            {
                return false;
            }

            
            // 判断召唤数量
            int maxCount = exTab.GetLogicParambyIndex(1);
            if (maxCount > 0 && nSumType != SummonType.SummonReplacePos)
            {
                // Counts this caster's summons through the shared tmpList buffer, so its contents
                // only reflect this query right after the call.
                GetObjs(tmpList, c => c.BattleRoleData != null &&
                            c.BattleRoleData.SummonOwnerId == obj.BattleRoleData.RoleID);
                if (tmpList.Count >= maxCount)
                {// 召唤物过多，不允许召唤
                    return false;
                }
            }
        }

        return true;
    }

    /// <summary>
    /// Passes when EnvLimit is -1 or matches the effective environment. A permanent day or night
    /// state on the caster overrides GetCurEnvType, so an always-day caster passes only Day-limited
    /// skills. A null row or caster returns false.
    /// </summary>
    public bool CheckSkillCanUseByEnv(Obj_Char obj, Tab_SkillEx exTab, Tab_SkillBase baseTab)
    {
        if (exTab == null || baseTab == null)
        {
            return false;
        }

        if (obj == null || obj.BattleRoleData == null)
        {
            return false;
        }

        // Check EnvLimit
        if (exTab.EnvLimit != -1)
        {
            if (obj.IsAlwaysDay())
            {
                if (exTab.EnvLimit != (int)EnvLimitType.Day)
                {
                    return false;
                }
            }
            else if (obj.IsAlwaysNight())
            {
                if (exTab.EnvLimit != (int)EnvLimitType.Night)
                {
                    return false;
                }
            }
            else
            {
                if (exTab.EnvLimit != (int)GetCurEnvType())
                {
                    return false;
                }
            }
        }

        return true;
    }

    /// <summary>
    /// Undoes everything shown while a target is being picked. Revive placeholders are removed,
    /// selectable markers are turned off, the pressed highlight is reset through
    /// ChangeSelectTarget(null), and the AOE tip effect is destroyed. Setting m_LastValidTargets to
    /// null makes OnPress ignore presses until new targets are shown.
    /// </summary>
    protected void ClearCanSelEff()
    {
        // 将复活类技能的虚拟坑位清除
        ClearVirtualDeadRole();
        // 将之前可选目标的可选特效关掉
        if (m_LastValidTargets != null)
        {
            foreach (Obj_Char obj in m_LastValidTargets)
            {
                if (obj != null)
                {
                    obj.SetSelectable(false);
                }
            }
            m_LastValidTargets = null;
        }

        if (m_LastPressedObj != null)
        {
            ChangeSelectTarget(null);
        }

        if (isAOE && m_AOETipsEff != null)
        {
            DestroyImmediate(m_AOETipsEff);
            m_AOETipsEff = null;
        }
    }

    /// <summary>
    /// Validates a manual target choice and stores its RoleID in TargetSelected; on false,
    /// TargetSelected is left unchanged. Outside hero casting it works only in RoundBegin, and
    /// SkillSelected must be set.
    /// </summary>
    public bool SelectTarget(Obj_Char obj)
    {
        if (obj == null)
        {
            return false;
        }
        if (obj.BattleRoleData == null)
        {
            return false;
        }

        if (m_State == ClientBattleState.Invalid || m_State == ClientBattleState.BattleEnd)
        {
            return false;
        }

        if (!isCastingHeroSkill && m_State != ClientBattleState.RoundBegin)
        {
            return false;
        }

        if (SkillSelected == -1)
        {
            return false;
        }

        // While a hero skill is being cast, the hero is the caster; otherwise the caster is the
        // role whose turn it is.
        Obj_Char caster = isCastingHeroSkill ? OurHeroObj : CurRoundRole;

        Tab_SkillBase baseTab;
        Tab_SkillEx exTab;
        if (GetSkillTab(caster, SkillSelected, out baseTab, out exTab))
        {
            // The use counter for LastSkillSelected is bumped as soon as the tables resolve,
            // before the target is checked.
            RecordSkillTimes(LastSkillSelected, isCastingHeroSkill);
            if (!IsValidSkillTarget(caster, baseTab, exTab, obj))
            {
                return false;
            }
        }

        // The target must also appear in the full valid list. For revive skills that list is
        // virtualDeadRoles, so only placeholders can pass.
        List<Obj_Char> validTargtets = GetSkillValidTargets(caster, SkillSelected);
        if (validTargtets == null)
        {
            return false;
        }

        if (!validTargtets.Contains(obj))
        {
            return false;
        }

        TargetSelected = obj.BattleRoleData.RoleID;

        UpdateTutorialOnSelectTarget();

        return true;
    }

    /// <summary>
    /// Current AI target marker for the opposite side; lastOurAITarget holds our side's marker.
    /// Each changes only through ChangeAITargetOpposite or ChangeAITargetOur.
    /// </summary>
    public Obj_Char lastAITarget { get; private set; }
    public Obj_Char lastOurAITarget { get; private set; }

    /// <summary>
    /// Only living, non-hero characters that have role data can become AI targets.
    /// </summary>
    private bool CheckAITarget(Obj_Char target)
    {
        if (target == null)
        {
            return false;
        }

        if (target.BattleRoleData == null)
        {
            return false;
        }

        if (target.BattleRoleData.HP <= 0)
        {
            return false;
        }

        if (target.BattleRoleData.IsHeroCard())
        {
            return false;
        }

        return true;
    }
    /// <summary>
    /// Routes the target to its own side's marker after CheckAITarget. Returns false when the
    /// target is rejected or is already the current marker.
    /// </summary>
    private bool ChangeAITarget(Obj_Char target)
    {
        if (target == null || target.BattleRoleData == null)
        {
            return false;
        }

        if (!CheckAITarget(target))
        {
            return false;
        }

        if (target.BattleRoleData.Side == OurSide)
        {
            return ChangeAITargetOur(target);
        }
        else
        {
            return ChangeAITargetOpposite(target);
        }
    }

    /// <summary>
    /// Unlike the single-argument overload, this skips CheckAITarget, so it can also set a side's
    /// marker to null.
    /// </summary>
    private bool ChangeAITarget(BattleSide side, Obj_Char target)
    {
        if (side == OurSide)
        {
            return ChangeAITargetOur(target);
        }
        else
        {
            return ChangeAITargetOpposite(target);
        }
    }
    private bool ChangeAITargetOpposite(Obj_Char target)
    {
        // Returning false for an unchanged target stops DoSetAITarget from sending a duplicate
        // command.
        if (lastAITarget == target)
        {
            return false;
        }

        // 清除原来目标的特效
        if (lastAITarget != null)
        {
            // Both effect IDs are stopped on the old target regardless of which side it belongs
            // to.
            lastAITarget.StopEffect(OurAITargetEffID, true);
            lastAITarget.StopEffect(AITargetEffID, true);
        }

        // 设置新的AI目标引导
        lastAITarget = target;
        // The UI is notified only after the field holds the new target.
        UpdateAITarget();
        return true;
    }
    private bool ChangeAITargetOur(Obj_Char target)
    {
        if (lastOurAITarget == target)
        {
            return false;
        }

        // 清除原来目标的特效
        if (lastOurAITarget != null)
        {
            lastOurAITarget.StopEffect(OurAITargetEffID, true);
            lastOurAITarget.StopEffect(AITargetEffID, true);
        }

        // 设置新的AI目标引导
        lastOurAITarget = target;
        UpdateAITarget();
        return true;
    }

    private void UpdateAITarget()
    {
        if (UIDelegate.OnUpdateAITarget != null)
        {
            UIDelegate.OnUpdateAITarget();
        }
    }

    /// <summary>
    /// While a camera trace is playing, nothing changes and false is returned. In manual mode, true
    /// is returned without changing the target or sending anything.
    /// </summary>
    private bool SetAITarget(Obj_Char target)
    {
        if (CameraTraceMgr.Ins != null && CameraTraceMgr.Ins.IsPlaying())
        {
            return false;
        }
        if (!IsAuto)
        {
            return true;
        }
        return DoSetAITarget(target);
    }

    /// <summary>
    /// Sends a SetAiTarget command carrying the target's RoleID only when the battle is active, the
    /// target passes CheckAITarget, and the local marker actually changed.
    /// </summary>
    private bool DoSetAITarget(Obj_Char target)
    {
        if (m_State == ClientBattleState.Invalid || m_State == ClientBattleState.BattleEnd)
        {
            return false;
        }

        if (!CheckAITarget(target))
        {
            return false;
        }

        if (!ChangeAITarget(target))
        {
            return false;
        }

        BattleCmd cmd = new BattleCmd();
        cmd.userObjId = UserObjID;
        cmd.type = (int)BCmdType.SetAiTarget;

        SetAITarget comboSkillCmd = new SetAITarget();
        comboSkillCmd.targetId = target.BattleRoleData.RoleID;

        cmd.setAITarget = comboSkillCmd;

        PushCMD(cmd);
        return true;
    }

    public void ClearSelected()
    {
        if (TargetSelected != -1)
        {
            Obj_Char target = GetObjByRoleID(TargetSelected);
            if (target != null)
            {
            }
        }
    }

    /// <summary>
    /// Returns null when the caster or its tables are missing, and callers treat null as having no
    /// targets.
    /// </summary>
    protected List<Obj_Char> GetSkillValidTargets(Obj_Char obj, int skillIndex)
    {
        if (obj == null)
        {
            return null;
        }

        Tab_SkillBase baseTab;
        Tab_SkillEx exTab;
        if (!GetSkillTab(obj, skillIndex, out baseTab, out exTab))
        {
            return null;
        }

        return GetSkillValidTargets(obj, baseTab, exTab);
    }
    protected List<Obj_Char> GetSkillValidTargets(Obj_Char obj, Tab_SkillBase baseTab, Tab_SkillEx exTab)
    {
        if (obj == null)
        {
            return null;
        }

        // The revive list itself is returned, not a copy, so callers see later changes made by
        // TryCreateVirtualDeadRole and ClearVirtualDeadRole.
        if (exTab.LogicID == (int)SkillLogicID.RelifeAlies)
        {
            return virtualDeadRoles;
        }
        else
        {
            List<Obj_Char> rets = new List<Obj_Char>();
            GetObjs(rets, c => IsValidSkillTarget(obj, baseTab, exTab, c));

            return rets;
        }
    }
    /// <summary>
    /// Looks up the caster by CurRoundRoleID rather than reading CurRoundRole.
    /// </summary>
    protected List<Obj_Char> GetSkillValidTargets(int skillIndex)
    {
        Obj_Char caster = GetObjByRoleID(CurRoundRoleID);
        return GetSkillValidTargets(caster, skillIndex);
    }

    protected bool IsValidSkillTarget(Obj_Char caster, int skillIndex, Obj_Char obj)
    {
        Tab_SkillBase baseTab;
        Tab_SkillEx exTab;
        if (!GetSkillTab(caster, skillIndex, out baseTab, out exTab))
        {
            return false;
        }
        return IsValidSkillTarget(caster, baseTab, exTab, obj);
    }
    /// <summary>
    /// Rejects nothingness targets, applies one skill-specific impact requirement, then matches the
    /// skill's target type against the target's side. Our and Enemy do not test whether the target
    /// is alive, OurDead requires a dead one, and any unlisted target type returns false.
    /// </summary>
    protected bool IsValidSkillTarget(Obj_Char caster, Tab_SkillBase baseTab, Tab_SkillEx exTab, Obj_Char obj)
    {
        if (caster == null || obj == null)
        {
            return false;
        }

        if (obj.IsNothingness())
        {
            return false;
        }

        if (exTab.BaseID == 1162 && !obj.HasImpact(1162210, caster.BattleRoleData.RoleID))
        {
            return false;
        }

        SkillTargetType trgtType = (SkillTargetType)baseTab.TargetType;
        if (trgtType == SkillTargetType.Our)
        {
            return obj.BattleRoleData.Side == OurSide;
        }
        else if (trgtType == SkillTargetType.Enemy)
        {
            return obj.BattleRoleData.Side == OppositeSide;
        }
        else if (trgtType == SkillTargetType.Self)
        {
            // Self compares object identity, not role IDs.
            return obj == caster;
        }
        else if (trgtType == SkillTargetType.OurDead)
        {
            return obj.BattleRoleData.Side == OurSide && !obj.IsAlive();
        }

        return false;
    }

    /// <summary>
    /// Clears both outputs and fails when there is no current round role or it lacks role data.
    /// </summary>
    public bool GetCurRoleSkillTab(int skillIndex, out Tab_SkillBase baseTab, out Tab_SkillEx exTab)
    {
        if (CurRoundRole == null || CurRoundRole.BattleRoleData == null)
        {
            baseTab = null;
            exTab = null;
            return false;
        }
        return GetSkillTab(CurRoundRole, skillIndex, out baseTab, out exTab);
    }
    
    /// <summary>
    /// Both outputs are cleared first, so every early return leaves them null, except a failed base
    /// lookup, which leaves the resolved exTab set. skillIndex is a position in
    /// BattleRoleData.Skills, so index 1 with Skills {101, 205} looks up skill 205.
    /// </summary>
    public bool GetSkillTab(Obj_Char obj, int skillIndex, out Tab_SkillBase baseTab, out Tab_SkillEx exTab)
    {
        baseTab = null;
        exTab = null;
        if (obj == null)
        {
            return false;
        }
        BattleRoleData brData = obj.BattleRoleData;
        if (brData == null)
        {
            return false;
        }
        if (skillIndex < 0 || skillIndex >= brData.Skills.Count)
        {
            return false;
        }

        int skillId = brData.Skills[skillIndex];
        // The skill ID is first swapped for its environment variant, and the base row then comes
        // from that variant's BaseID.
        exTab = GetSkillExByIdAndEnv(obj, skillId);
        if (exTab == null)
        {
            return false;
        }

        baseTab = TableManager.GetSkillBaseByID(exTab.BaseID, 0);
        if (baseTab == null)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Picks the SkillEx row that applies now. A cursed caster whose row's BetterEnv equals the
    /// current environment gets the OtherID row. A permanent day or night caster keeps the row only
    /// if its EnvLimit is that state. Otherwise the row is kept only when EnvLimit equals
    /// GetCurEnvType. The OtherID row is returned without further checks and may be null.
    /// </summary>
    private Tab_SkillEx GetSkillExByIdAndEnv(Obj_Char obj, int skillId)
    {
        Tab_SkillEx baseTab = TableManager.GetSkillExByID(skillId, 0);
        if (baseTab == null)
        {
            return null;
        }

        int curEnv = GetCurEnvType();
        // The curse test runs before the day and night states, so it wins when both apply.
        if (obj.IsCursed() && baseTab.BetterEnv >= 0 && baseTab.BetterEnv == curEnv)
        {// 被临渊诅咒，且被诅咒天候没有变化
            return TableManager.GetSkillExByID(baseTab.OtherID, 0);
        }
        if (obj.IsAlwaysDay())
        {// 永昼状态下，白天有效技能生效白天技能
            if (baseTab.EnvLimit != (int)EnvLimitType.Day)
            {
                return TableManager.GetSkillExByID(baseTab.OtherID, 0);
            }
            else
            {
                return baseTab;
            }
        }
        else if (obj.IsAlwaysNight())
        {// 永夜状态下，夜晚有效技能生效夜晚技能
            if (baseTab.EnvLimit != (int)EnvLimitType.Night)
            {
                return TableManager.GetSkillExByID(baseTab.OtherID, 0);
            }
            else
            {
                return baseTab;
            }
        }
        // environment is related to current day time
        if (curEnv == baseTab.EnvLimit)
        {
            return baseTab;
        }
        else
        {
            return TableManager.GetSkillExByID(baseTab.OtherID, 0);
        }
    }

    /// <summary>
    /// Click path for selection; the result of SelectTarget is discarded here.
    /// </summary>
    public void OnClickTarget(Obj_Char obj)
    {
        if (obj == null)
        {
            return;
        }

        SelectTarget(obj);
    }

    /// <summary>
    /// Moves the pressed highlight: the old object's side-specific selection effect stops, the new
    /// one's starts, and the action queue highlights the same object. Passing null clears the
    /// highlight.
    /// </summary>
    public void ChangeSelectTarget(Obj_Char obj)
    {
        if (m_LastPressedObj != null && m_LastPressedObj.BattleRoleData != null)
        {
            if (m_LastPressedObj.BattleRoleData.Side == OurSide)
            {
                m_LastPressedObj.StopEffect(OurSelectedEffID, true);
            }
            else
            {
                m_LastPressedObj.StopEffect(EnemySelectedEffID, true);
            }
        }

        m_LastPressedObj = obj;

        if (m_LastPressedObj != null && m_LastPressedObj.BattleRoleData != null)
        {
            if (m_LastPressedObj.BattleRoleData.Side == OurSide)
            {
                m_LastPressedObj.PlayEffect(OurSelectedEffID);
            }
            else
            {
                m_LastPressedObj.PlayEffect(EnemySelectedEffID);
            }
        }

        //  高亮方阵
        if (UIBattle.Ins != null && UIBattle.Ins.ActQueueRoot != null)
        {
            UIBattle.Ins.ActQueueRoot.HighLightSelector(obj);
        }
    }

    /// <summary>
    /// Press-and-release selection. A press starts only on a head info whose bound character is in
    /// m_LastValidTargets. On release, m_LastPressedObj is committed only if the pointer is still
    /// over some head info; otherwise the highlight is cleared.
    /// </summary>
    private void OnPress(GameObject go, bool state)
    {
        if (go == null)
        {
            return;
        }

        if (isPressing)
        {
            if (!state)
            {
                isPressing = false;
                GameObject hoveredObj = UICamera.hoveredObject;
                if (hoveredObj == null)
                {
                    ChangeSelectTarget(null);
                    return;
                }
                BattleHeadInfoLogic logic = hoveredObj.GetComponentInParent<BattleHeadInfoLogic>();
                if (logic == null)
                {
                    ChangeSelectTarget(null);
                    return;
                }
                // Commits the last highlighted object, which OnDragOver may have changed after the
                // press, and SelectTarget re-checks its validity.
                SelectTarget(m_LastPressedObj);
            }
        }
        else
        {
            if (state)
            {
                if (m_LastValidTargets != null)
                {
                    BattleHeadInfoLogic logic = go.GetComponentInParent<BattleHeadInfoLogic>();
                    if (logic != null && m_LastValidTargets.Contains(logic.BindObjChar))
                    {
                        isPressing = true;
                        ChangeSelectTarget(logic.BindObjChar);
                    }
                }
            }
        }
    }

    /// <summary>
    /// While pressing, moves the highlight to whichever head info the touch is over, without
    /// checking it against the valid targets.
    /// </summary>
    private void OnDragOver(GameObject go, GameObject gameObject)
    {
        if (!isPressing)
        {
            return;
        }

        if (UICamera.currentTouch == null)
        {
            return;
        }

        if (UICamera.currentTouch.current == null)
        {
            return;
        }

        BattleHeadInfoLogic logic = UICamera.currentTouch.current.GetComponentInParent<BattleHeadInfoLogic>();
        if (logic != null)
        {
            ChangeSelectTarget(logic.BindObjChar);
        }
    }


    /// <summary>
    /// Marks the hero as having acted before sending input, then resets the hero selection state.
    /// </summary>
    private void SendHeroInput()
    {
        isHeroActed = true;
        SendInput();

        StopHeroSkill();
    }

    /// <summary>
    /// When a skill order is unlocked and set, casts the next ordered skill or cancels the hero
    /// skill if none is usable; otherwise sends -1 for both skill and target.
    /// </summary>
    private void SendHeroAuto()
    {
        if (ShouldHeroSkillOrder())
        {
            if (!HeroAutoSkillOrder())
            {
                //找不合法目标就取消
                CancelHeroSkill();
            }
        }
        else
        {
            SendHeroAuto(-1, -1);
        }
    }

    /// <summary>
    /// Builds a PlayerUseSkill command for the hero's RoleID, pushes it, and then resets the hero
    /// selection state. The ordered path always passes -1 as the target.
    /// </summary>
    private void SendHeroAuto(int skillSelected, int targetSelected)
    {
        isHeroActed = true;
        BattleCmd cmd = new BattleCmd();
        cmd.userObjId = UserObjID;
        cmd.type = (int)BCmdType.PlayerUseSkill;

        PlayerUseSkillCmd skillCMD = new PlayerUseSkillCmd();
        skillCMD.roleID = OurHeroObj.BattleRoleData.RoleID;
        skillCMD.skillSelected = skillSelected;
        skillCMD.targetSelected = targetSelected;

        cmd.useSkillCmd = skillCMD;

        PushCMD(cmd);
        StopHeroSkill();
    }

    /// <summary>
    /// Skip variant. With a usable order it sends the next ordered index through SendHeroSkip;
    /// otherwise it sends SendHeroSkip(-1). If an order exists but no entry is usable now, nothing
    /// is sent.
    /// </summary>
    private void ProcessHeroAuto()
    {
        if (ShouldHeroSkillOrder())
        {
            HeroSkipOrder();
        }
        else
        {
            SendHeroSkip(-1);
        }
    }

    /// <summary>
    /// True only when the tutorial function is unlocked and the hero's player data has a non-empty
    /// SkillOrder.
    /// </summary>
    private bool ShouldHeroSkillOrder()
    {
        if (!TutorialManager.IsFunctionUnlock(TutorialFunction.HeroAutoSkillOrder))
        {
            return false;
        }

        if (OurHeroObj == null)
        {
            return false;
        }
        if (OurHeroObj.BattleRoleData == null)
        {
            return false;
        }
        int heroId = OurHeroObj.BattleRoleData.HeroId;
        Hero heroDan = GameManager.PlayerDataPool.PlayerHeroData.GetHero(heroId);
        if (heroDan == null)
        {
            return false;
        }
        if (heroDan.SkillOrder == null)
        {
            return false;
        }
        if (heroDan.SkillOrder.Count <= 0)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// 获取英雄下一个技能序号，-1为不合法下一个技能
    /// </summary>
    /// <returns></returns>
    private int GetHeroAutoSkillNext()
    {
        if (OurHeroObj == null)
        {
            return -1;
        }
        if (OurHeroObj.BattleRoleData == null)
        {
            return -1;
        }
        int heroId = OurHeroObj.BattleRoleData.HeroId;
        Hero heroDan = GameManager.PlayerDataPool.PlayerHeroData.GetHero(heroId);
        if (heroDan == null)
        {
            return -1;
        }
        if (heroDan.SkillOrder == null)
        {
            return -1;
        }
        if (heroDan.SkillOrder.Count <= 0)
        {
            return -1;
        }
        if (HeroAutoSkillCount < 0)
        {
            HeroAutoSkillCount = 0;
        }

        // HeroAutoSkillCount works as a cursor into SkillOrder: with order {2, 0, 1} and a count
        // of 4, entry 4 % 3 = 1 gives slot 0.
        int skillIndex = HeroAutoSkillCount % heroDan.SkillOrder.Count;

        int nSKillIdx = heroDan.SkillOrder[skillIndex];
        // A bad entry advances the cursor, so the next call tries the following entry.
        if (nSKillIdx < 0 || nSKillIdx >= OurHeroObj.BattleRoleData.Skills.Count)
        {
            HeroAutoSkillCount++;
            LogModule.DebugLogFormat("warnning! HeroAutoSkillOrder faild. nSKillIdx {0}, skillCount {1}. ", nSKillIdx, OurHeroObj.BattleRoleData.Skills.Count);
            return -1;
        }
        if (nSKillIdx >= 3)
        {//自动释放主动技能，绕过100猎魔人技能
            HeroAutoSkillCount++;
            LogModule.DebugLogFormat("warnning! HeroAutoSkillOrder faild. nSKillIdx {0}. ", nSKillIdx);
            return -1;
        }

        // SkillLevel is read by slot index, and a level of 0 or less skips the entry and advances
        // the cursor.
        int nSkillLevel = heroDan.SkillLevel[nSKillIdx];
        if (nSkillLevel <= 0)
        {
            HeroAutoSkillCount++;
            LogModule.DebugLogFormat("warnning! HeroAutoSkillOrder faild. nSKillIdx {0}, nSkillLevel {1} ", nSKillIdx, nSkillLevel);
            return -1;
        }

        // Here the cursor stays put, so a skill that cannot be used right now is tried again on
        // the next call.
        if (!CheckSkillCanUse(OurHeroObj, nSKillIdx))
        {
            return -1;
        }
        return nSKillIdx;
    }

    /// <summary>
    /// The cursor advances only after a usable skill is found, so each cast moves one step through
    /// the order.
    /// </summary>
    private bool HeroAutoSkillOrder()
    {
        int nSKillIdx = GetHeroAutoSkillNext();
        if (nSKillIdx <= -1)
        {
            return false;
        }
        HeroAutoSkillCount++;
        SendHeroAuto(nSKillIdx, -1);
        return true;
    }

    private bool HeroSkipOrder()
    {
        int nSKillIdx = GetHeroAutoSkillNext();
        if (nSKillIdx <= -1)
        {
            return false;
        }
        HeroAutoSkillCount++;
        SendHeroSkip(nSKillIdx);
        return true;
    }

    /// <summary>
    /// Marks hero casting and restarts the hero input coroutine, stopping any input coroutine
    /// already running. Without a battle UI, only the flag is set.
    /// </summary>
    private void StartHeroSkill()
    {
        Obj_Char heroObj = OurHeroObj;
        if (heroObj == null)
        {
            return;
        }

        isCastingHeroSkill = true;

        if (UIBattle.Ins != null)
        {
            if (m_InputCoroutine != null)
            {
                StopCoroutine(m_InputCoroutine);
            }
            m_InputCoroutine = StartCoroutine(ProcessPlayerHeroInput());
        }
    }

    /// <summary>
    /// Restores the UI and clears SkillSelected, TargetSelected and the selection effects before
    /// isCastingHeroSkill drops, so SelectTarget stops using the hero as caster.
    /// </summary>
    private void StopHeroSkill()
    {
        if (UIBattle.Ins != null)
        {
            UIBattle.Ins.SpreadIn();
            UIBattle.Ins.HeroRootFadeIn();
        }

        TargetSelected = -1;
        SkillSelected = -1;
        ClearCanSelEff();

        isCastingHeroSkill = false;
    }

    public void CancelHeroSkill()
    {
        StopHeroSkill();

        RefreshAfterHeroSkill();
    }

    /// <summary>
    /// Acts only when it is this user's turn in RoundBegin. Manual play restarts normal input, auto
    /// play skips the turn unless the current role is the hero, and the role panel is refreshed in
    /// every case.
    /// </summary>
    private void RefreshAfterHeroSkill()
    {
        // 当前操作者需要跳到选卡状态
        if (UIBattle.Ins != null && CurRoundRole != null && State == ClientBattleState.RoundBegin && CurRoundRole.BattleRoleData.UserObjId == UserObjID)
        {
            if (!IsAuto)
            {
                //是玩家角色，那重新来一遍选目标的过程
                m_InputCoroutine = StartCoroutine(ProcessPlayerInput());
            }
            else if (CurRoundRole != OurHeroObj)
            {
                SendSkip();
            }
            UIBattle.Ins.RefreshRole(CurRoundRole);
        }
    }

    /// <summary>
    /// Fills virtualDeadRoles with placeholders for dead allies on the given character's side. The
    /// build is skipped only when the selected skill resolves and is not a revive skill, so an
    /// unresolved skill still builds placeholders.
    /// </summary>
    private void TryCreateVirtualDeadRole(Obj_Char obj)
    {
        Tab_SkillBase baseTab;
        Tab_SkillEx exTab;
        if (GetSkillTab(obj, SkillSelected, out baseTab, out exTab))
        {
            if (exTab.LogicID != (int)SkillLogicID.RelifeAlies)
            {
                return;
            }
        }

        if (virtualDeadRoles == null)
        {
            virtualDeadRoles = new List<Obj_Char>();
        }
        // The list is reused and cleared before CreateDeadAlies fills it.
        virtualDeadRoles.Clear();
        CreateDeadAlies(obj.BattleRoleData.Side, virtualDeadRoles);
    }

    /// <summary>
    /// Removes every placeholder from ObjManager and empties the list, keeping the same list
    /// instance that GetSkillValidTargets hands out.
    /// </summary>
    private void ClearVirtualDeadRole()
    {
        if (virtualDeadRoles == null)
        {
            return;
        }
        foreach (Obj_Char obj in virtualDeadRoles)
        {
            ObjManager.RemoveObj(obj);
        }
        virtualDeadRoles.Clear();
    }

    // 检测是否为教学中选卡
    void UpdateTutorialOnSelectTarget()
    {
        // When selection happens at any of these group and step pairs, camera drag and pinch are
        // unlocked and the current tutorial step ends.
        if (TutorialRoot.IsGroupStep(TutorialGroup.TutorialBattle1, 3)
            || TutorialRoot.IsGroupStep(TutorialGroup.TutorialBattle2, 4)
            || TutorialRoot.IsGroupStep(TutorialGroup.TutorialBattle2, 7)
            || TutorialRoot.IsGroupStep(TutorialGroup.TutorialBattle2, 10)
            || TutorialRoot.IsGroupStep(TutorialGroup.TutorialBattle3, 2)
            || TutorialRoot.IsGroupStep(TutorialGroup.TutorialBattle4, 2)
            || TutorialRoot.IsGroupStep(TutorialGroup.TutorialBattle4, 4)
            || TutorialRoot.IsGroupStep(TutorialGroup.TutorialBattle4, 6)
            || TutorialRoot.IsGroupStep(TutorialGroup.TutorialBattle5, 4)
            || TutorialRoot.IsGroupStep(TutorialGroup.TutorialBattle5, 7)
            || TutorialRoot.IsGroupStep(TutorialGroup.TutorialBattle5, 9)
            || TutorialRoot.IsGroupStep(TutorialGroup.TutorialBattle6, 2)
            || TutorialRoot.IsGroupStep(TutorialGroup.TutorialBattle6, 4))
        {
            //拖拽镜头禁用解锁
            if (GameManager.CameraManager != null)
            {
                GameManager.CameraManager.IsDragLock = false;
                GameManager.CameraManager.IsPinchLock = false;
            }

            TutorialRoot.TutorialOver();
        }
    }

    /// <summary>
    /// Slots 0 to 2 each have a hero counter and a normal counter; any other index is not counted.
    /// </summary>
    private void RecordSkillTimes(int index, bool isHeroSkill)
    {
        switch (index)
        {
            case 0:
                if (isHeroSkill)
                {
                    ++HeroFirstSkillTimes;
                }
                else
                {
                    ++FirstSkillTimes;
                }
                break;
            case 1:
                if (isHeroSkill)
                {
                    ++HeroSecondSkillTimes;
                }
                else
                {
                    ++SecondSkillTimes;
                }
                break;
            case 2:
                if (isHeroSkill)
                {
                    ++HeroThirdSkillTimes;
                }
                else
                {
                    ++ThirdSkillTimes;
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// The role acting this round; GetSkillValidTargets(int) instead looks up the caster by
    /// CurRoundRoleID.
    /// </summary>
    public Obj_Char CurRoundRole { get; protected set; }

    public long TotalDamageLastWave
    {
        get
        {
            return m_lTotalDamageLastWave;
        }
        set
        {
            m_lTotalDamageLastWave = value;
        }
    }

    /// <summary>
    /// Two-step lookup: role ID to object ID through m_RoleObjMap, then ObjManager. Returns null
    /// when either step misses or the object is not an Obj_Char.
    /// </summary>
    public Obj_Char GetObjByRoleID(int roleID)
    {
        int objID = -1;
        if (!m_RoleObjMap.TryGetValue(roleID, out objID))
        {
            return null;
        }

        Obj objChr = ObjManager.GetObj(objID);
        if (objChr == null)
        {
            return null;
        }
        return objChr as Obj_Char;
    }

    /// <summary>
    /// Searches only this user's characters, so a matching CardGuid on the other side is not found;
    /// the first match wins.
    /// </summary>
    public Obj_Char GetObjByGuid(ulong guid)
    {
        List<Obj_Char> rets = new List<Obj_Char>();
        GetMyObjs(rets);

        foreach (Obj_Char ch in rets)
        {
            if (ch == null)
            {
                continue;
            }
            if (ch.BattleRoleData == null)
            {
                continue;
            }
            if (ch.BattleRoleData.CardGuid == guid)
            {
                return ch;
            }
        }
        return null;
    }

    /// <summary>
    /// Reads m_DeadRole only and returns null for an ID that is not recorded there.
    /// </summary>
    public BattleRoleData GetDeadRoleData(int roleID)
    {
        BattleRoleData dt;
        if (m_DeadRole.TryGetValue(roleID, out dt))
        {
            return dt;
        }

        return null;
    }

    /// <summary>
    /// An unknown role ID yields 0, the default that TryGetValue leaves in objID, not -1.
    /// </summary>
    public int GetObjID(int roleID)
    {
        int objID;
        m_RoleObjMap.TryGetValue(roleID, out objID);
        return objID;
    }

    /// <summary>
    /// Only the role-to-object mapping is removed; this call does not touch ObjManager.
    /// </summary>
    public void RemoveRoleID(int roleID)
    {
        m_RoleObjMap.Remove(roleID);
    }

    /// <summary>
    /// Copies every mapped object ID, including IDs whose objects ObjManager no longer holds.
    /// </summary>
    public List<int> GetAllObjIDs()
    {
        List<int> objs = new List<int>(m_RoleObjMap.Count);
        foreach (KeyValuePair<int, int> kvp in m_RoleObjMap)
        {
            objs.Add(kvp.Value);
        }
        return objs;
    }

    /// <summary>
    /// Skips IDs that ObjManager no longer resolves, but an object that is not an Obj_Char is still
    /// added, as null.
    /// </summary>
    public List<Obj_Char> GetAllObjs()
    {
        List<Obj_Char> charObjs = new List<Obj_Char>(m_RoleObjMap.Count);
        foreach (KeyValuePair<int, int> kvp in m_RoleObjMap)
        {
            int objId = kvp.Value;
            Obj obj = ObjManager.GetObj(objId);
            if (obj != null)
            {
                charObjs.Add(obj as Obj_Char);
            }
        }
        return charObjs;
    }

    /// <summary>
    /// Filters through GetObjs by BattleSide and excludes objects without role data.
    /// </summary>
    public void GetObjBySide(List<Obj_Char> rets, BattleSide side)
    {
        GetObjs(rets, obj =>
        {
            if (obj == null)
            {
                return false;
            }
            if (obj.BattleRoleData == null)
            {
                return false;
            }

            return obj.BattleRoleData.Side == side;
        });
    }

    /// <summary>
    /// Filters through GetObjs by UserObjId, keeping only objects owned by this client's user.
    /// </summary>
    public void GetMyObjs(List<Obj_Char> rets)
    {
        GetObjs(rets, obj =>
        {
            if (obj == null)
            {
                return false;
            }
            if (obj.BattleRoleData == null)
            {
                return false;
            }

            return obj.BattleRoleData.UserObjId == UserObjID;
        });
    }
}

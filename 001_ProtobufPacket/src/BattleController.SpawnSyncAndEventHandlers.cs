/*
 * Turns server battle packets into scene objects and UI updates for the battle controller. Role
 * data flows from SyncRoles, SyncRole or the add-role event into SpawnRole. SpawnRole builds the
 * character through CreateObj from table rows and visual info, records it in m_RoleObjMap by role
 * ID, then positions it and applies markers; a full sync removes every object the packet does not
 * name. Event handlers look up characters by role ID and apply deaths, removals, drops, actions,
 * skill changes and bubbles, while coroutine handlers (idle, cutscene, story, parallel events,
 * tutorial pause) yield through WaitEventDone or frame loops until their condition holds. Much
 * behaviour depends on State, where Invalid is the initial state. ResumeBattle ends a pause either
 * by sending a resume packet or by decrementing PauseCount, depending on the controller subclass.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games.Table;
using Games.LogicObj;
using System;
using System.Diagnostics;
using Games;
using Top.Protocol;

public partial class BattleController : MonoBehaviour
{
    /// <summary>
    /// Sets Dead in the role data before BeKilled is called, so BeKilled already runs with the role
    /// marked dead. Then, for roles that are not hero cards, both hero objects are told from their
    /// own perspective. A death on OurSide calls HeroOnOurDead on our hero and HeroOnEnemyDead on
    /// the enemy hero, and a death on OppositeSide does the reverse. An unknown role ID is ignored.
    /// </summary>
    protected virtual void ProcessKillRole(ProtobufPacket.KillRoleEvent e)
    {
        Obj_Char obj = GetObjByRoleID(e.roleID);
        if (obj == null)
        {
            return;
        }

        if (obj.BattleRoleData != null)
        {
            obj.BattleRoleData.Dead = true;
        }

        obj.BeKilled(e.killerID);

        // A role whose side is neither OurSide nor OppositeSide, or one without role data,
        // triggers no hero callbacks.
        if (obj.BattleRoleData != null && !obj.BattleRoleData.IsHeroCard())
        {
            if (obj.BattleRoleData.Side == OurSide)
            {
                if (OurHeroObj != null)
                {
                    OurHeroObj.HeroOnOurDead();
                }
                if (EnemyHeroObj != null)
                {
                    EnemyHeroObj.HeroOnEnemyDead();
                }
            }
            else if (obj.BattleRoleData.Side == OppositeSide)
            {
                if (OurHeroObj != null)
                {
                    OurHeroObj.HeroOnEnemyDead();
                }
                if (EnemyHeroObj != null)
                {
                    EnemyHeroObj.HeroOnOurDead();
                }
            }
        }
    }

    /// <summary>
    /// Entry point for add-role events. A null event logs a warning and a null sync is dropped
    /// silently. OnAddRolePrepare runs before the object is built.
    /// </summary>
    protected virtual void SpawnRole(ProtobufPacket.AddRoleEvent e)
    {
        if (e == null)
        {
            LogModule.WarningLog("SpawnRole failed,no data");
            return;
        }
        if (e.sync == null)
        {
            return;
        }

        OnAddRolePrepare(e.sync);
        
        SpawnRole(e.sync, e.isPlaySpawnAnim);

        //只有初始状态才会增加这个计数
        if (State == ClientBattleState.Invalid)
        {
            IncChangeRoleCount();
        }
    }

    /// <summary>
    /// Builds the object and its BattleRoleData, registers it and returns it, or returns null when
    /// sync is null or CreateObj fails. SyncRoles relies on that null to leave the role out of its
    /// synced set.
    /// </summary>
    protected virtual Obj_Char SpawnRole(ProtobufPacket.RoleSync sync, bool playSpawnAnim)
    {
        if (sync == null)
        {
            return null;
        }

        //如果已有同ID的role，先移除
        {
            // A re-sent role replaces its old object instead of duplicating it: the ID mapping and
            // the scene object are removed first, so one role ID never maps to two objects.
            Obj_Char objOld = GetObjByRoleID(sync.roleID);
            if (objOld != null)
            {
                RemoveRoleID(sync.roleID);
                ObjManager.RemoveObj(objOld);
            }
        }

        Obj_Char obj = CreateObj(sync);
        if (obj == null)
        {
            // If creation fails here, the old object and its mapping are already gone, so the role
            // stays absent until a later sync spawns it again.
            return null;
        }

        //缓存生成的obj
        m_RoleObjMap[sync.roleID] = obj.ObjID;
        
        if (sync.userObjId == UserObjID)
        {
            m_SelfRoles.Add(sync.roleID);
        }

        BattleRoleData role = new BattleRoleData(sync, obj);
        role.Dead = false;
        
        obj.InitForBattle(role);

        bool bSelfInChoose; //是否在出战上阵选择中

        // During the prepare-choose phase the local user's own roles are hidden. Other roles are
        // moved to the prepare slot for their battlePos, and their minions and selection marker
        // are moved with them. If there is no current prepare layout or no slot transform, the
        // object keeps the position CreateObj gave it.
        if (UIBattlePrepareChoose.IsInPrepareChoose(obj, out bSelfInChoose))
        { 
            if (bSelfInChoose)
            {
                obj.IsHide = true;
            }
            else if (null != BattlePreparePos.CurBattlePos)
            {
                Transform tr = BattlePreparePos.CurBattlePos.GetPos(sync.battlePos);
                if (null != tr)
                {
                    obj.ObjTransform.position = tr.position;
                    obj.ObjTransform.rotation = tr.rotation;
                }

                if (obj.ObjMinionLogic != null)
                {
                    obj.ObjMinionLogic.UpdatePos();
                }
                UpdateRoleTipsEffectPos(obj);
            }
        }

        obj.InitNameBoardForBattle();

        // Normal cards show their name board. Hero cards hide it and become OurHeroObj or
        // EnemyHeroObj, which ProcessKillRole then notifies. Any side other than OurSide counts as
        // the enemy here.
        if (!sync.isHeroCard)
        {
            obj.SetBattleNameBoardActive(true);
        }
        else
        {
            obj.SetBattleNameBoardActive(false);
            if (sync.side == (int)OurSide)
            {
                OurHeroObj = obj;
            }
            else
            {
                EnemyHeroObj = obj;
            }
        }

        //出场动作
        if (playSpawnAnim && !obj.IsHide)
        {
            // The PlaySummon flag is true only for our-side roles that are hero cards, are spawned
            // after the initial state, or appear while the prepare-choose UI exists. For example,
            // our normal card spawned in the Invalid state with no choose UI passes false, and the
            // same card spawned mid-battle passes true. Hidden objects skip the animation.
            obj.PlaySummon(sync.side == (int)OurSide && (sync.isHeroCard || State != ClientBattleState.Invalid || UIBattlePrepareChoose.Ins != null));
        }

        if (sync.impacts != null)
        {
            // Only the presence of impacts in the sync is checked; the refresh itself gets no
            // argument.
            obj.OnImpactModify(null);
        }

        // Runs last, so role data, hide state and position are already set when markers or tints
        // are applied.
        CheckShouldMarkMultiplayer(obj);

        return obj;
    }

    /// <summary>
    /// Acts only in the initial state, only on a MultiplayerCtrl and only for our side. The local
    /// user's roles that can still be replaced get a selection effect stored by role ID in
    /// ourRoleTipsEffects. Teammates' roles and their minions are tinted NotSelfCardGray and kept
    /// in darkedObjs.
    /// </summary>
    private void CheckShouldMarkMultiplayer(Obj_Char obj)
    {
        if (State != ClientBattleState.Invalid)
        {
            return;
        }

        if (!(this is MultiplayerCtrl))
        {
            return;
        }
        
        if (obj.BattleRoleData.Side != OurSide)
        {
            return;
        }

        //自己的标记小框
        if (obj.BattleRoleData.UserObjId == UserObjID)
        {
            // Hero cards check CanReplaceHero and other cards check CanReplaceCard; when
            // replacement is not allowed, no marker is placed.
            if (obj.BattleRoleData.IsHeroCard())
            {
                if (!CanReplaceHero())
                {
                    return;
                }
            }
            else
            {
                if (!CanReplaceCard())
                {
                    return;
                }
            }

            // Keeps at most one marker per role ID, so a re-spawned role does not get a second
            // effect.
            if (ourRoleTipsEffects.ContainsKey(obj.BattleRoleData.RoleID))
            {
                return;
            }

            // The marker is placed at the object's current position. UpdateRoleTipsEffectPos moves
            // it when the object is repositioned.
            GameObject goToAdd = GameManager.CurScene.PlayEffect("e_xuanzhong_fazhen_effect", obj.Position, -1f, true);

            ourRoleTipsEffects.Add(obj.BattleRoleData.RoleID, goToAdd);
        }
        else //队友，变灰
        {
            obj.CharAvatar.SetColor(NotSelfCardGray);

            darkedObjs.Add(obj);

            if (obj.ObjMinionLogic != null)
            {
                // The minions get the same tint and are tracked alongside their owner.
                for (int i = 0; i < obj.ObjMinionLogic.MinionCount(); i++)
                {
                    Obj_Minion minion = obj.ObjMinionLogic.GetMinion(i);
                    minion.CharAvatar.SetColor(NotSelfCardGray);
                    darkedObjs.Add(minion);
                }
            }
        }
    }

    /// <summary>
    /// Fills Obj_Init_Data from the role table row and the optional visual info, then takes
    /// position and rotation from the current battle layout. It creates either a minion-sub or a
    /// plain char, attaches avatar parts and an optional talisman. It returns null when there is no
    /// current layout or creation fails.
    /// </summary>
    protected Obj_Char CreateObj(ProtobufPacket.RoleSync sync)
    {
        Obj_Init_Data objInitData = new Obj_Init_Data();
        string name = String.Empty;

        Tab_RoleBaseAttr tabRoleAttr = TableManager.GetRoleBaseAttrByID(sync.roleBaseID, 0);
        ProtobufPacket.RoleVisualInfo info = sync.visualInfo;

        // When has_visualInfo is false, the visualInfo field is ignored even if it holds an
        // object.
        if (!sync.has_visualInfo)
        {
            info = null;
        }

        if (tabRoleAttr != null)
        {
            // Each visual field is applied only when present and not -1; otherwise that field of
            // Obj_Init_Data is left as constructed. The table's CharModelID is used only when
            // there is no visual info at all. For example, visual info whose modelId is -1 leaves
            // m_nModelID unset rather than falling back to the table model.
            if (info != null)
            {
                if (info.has_modelId && info.modelId != -1)
                {
                    objInitData.m_nModelID = info.modelId;
                }

                if (info.has_dyeColorId && info.dyeColorId != -1)
                {
                    objInitData.m_nDyeColorId = info.dyeColorId;
                }

                if (info.has_ornamentEffect && info.ornamentEffect != -1)
                {
                    objInitData.m_OrnamentEffectTabId = info.ornamentEffect;
                }

                if (info.hangPieceList != null && info.hangPieceList.Count > 0)
                {
                    objInitData.m_HangPieceDic = OtherPlayerHangPiece.GetOtherHangPieceDic(info.hangPieceList, sync.heroId); ;
                }
            }
            else
            {
                objInitData.m_nModelID = tabRoleAttr.CharModelID;
            }

            name = tabRoleAttr.Name;
            objInitData.m_nMinionID = tabRoleAttr.Minion;
            // A table Type of 1 marks the object as a boss.
            objInitData.m_bIsBoss = tabRoleAttr.Type == 1;
        }

        // Without a current battle layout nothing is created, even though the init data is already
        // filled.
        if (BattlePos.CurBattlePos == null)
        {
            return null;
        }

        Transform posTrans = BattlePos.CurBattlePos.GetPos((BattlePos.BattleAreaType)sync.battlePosArea, sync.battlePos);
        if (posTrans == null)
        {
            // A missing slot is only logged; the object is still created with the default position
            // and rotation from Obj_Init_Data.
            LogModule.WarningLog("no such battle pos:" + sync.battlePosArea + "," + sync.battlePos);
        }
        else
        {
            objInitData.m_CreatePos = posTrans.position;
            objInitData.m_CreateRot = posTrans.eulerAngles;
        }

        AvatarParts parts = null;
        if (tabRoleAttr != null)
        {
            parts = GetAvatarParts(tabRoleAttr.AvatarBinding, tabRoleAttr.Id);
        }

        Obj_Char obj = null;
        // Avatar parts other than the main one make a minion-sub object (the main one takes them as
        // its minions); otherwise a plain char is created. A missing table row gives null parts and
        // therefore a plain char.
        if (parts != null && parts.Type != Games.GlobeDefine.E_AvatarPart.MAIN)
        {
            obj = ObjManager.CreateMinionSub(objInitData, name);
        }
        else
        {
            obj = ObjManager.CreateChar(objInitData, name);
        }

        if (obj == null)
        {
            LogModule.WarningLog("Create Obj Failed:" + sync.roleID);
            return null;
        }

        //战斗中的obj不能用大世界的avatar
        obj.AvatarParts = parts;
        // Parts are assigned before ProcessCharParts runs.
        ProcessCharParts(obj);

        //玩偶通灵
        if (info != null && info.has_talismanVisualId && info.talismanVisualId != -1)
        {
            // A talisman is created only when the visual info names a talisman ID other than -1
            // and its skin row exists. It is parented to the object's transform, bound to the
            // object, and set to play animation 43.
            Tab_TalismanSkin tab = TableManager.GetTalismanSkinByID(info.talismanVisualId, 0);
            if (tab != null)
            {
                Obj_Init_Data talismanData = new Obj_Init_Data();
                talismanData.m_nModelID = tab.CharModelId;
                obj.CallTalisman = ObjManager.CreateTalisman(talismanData, obj.ObjTransform, -1, null);
                if (obj.CallTalisman != null)
                {
                    obj.CallTalisman.InitBind(obj);
                    obj.CallTalisman.PlayAnim(43, true, true);
                }
            }
        }

        return obj;
    }

    /// <summary>
    /// Applies a state snapshot in a fixed order: battle info, then roles, then AI targets. Any
    /// hero skill being cast is cancelled. CurRoundRole is resolved after the role sync, so it
    /// refers to objects from this snapshot.
    /// </summary>
    public void Sync(ProtobufPacket.SyncBattleState sync)
    {
        if (sync == null)
        {
            return;
        }

        if (sync.battleSync != null)
        {
            SyncBattleInfo(sync.battleSync);
        }

        if (sync.roleSyncs != null)
        {
            SyncRoles(sync.roleSyncs);
        }

        if (sync.aiTargetSync != null)
        {
            SyncAITargetSync(sync.aiTargetSync);
        }

        //技能施展中，同步消息到，取消施展技能状态
        if (isCastingHeroSkill)
        {
            CancelHeroSkill();
        }

        if (UIBattle.Ins != null)
        {
            CurRoundRole = GetObjByRoleID(CurRoundRoleID);
            UIBattle.Ins.OnBattleSync();

            //update ui for client in next round
            if (m_State == ClientBattleState.RoundBegin && CurRoundRole != null && CurRoundRole.BattleRoleData != null && CurRoundRole.BattleRoleData.UserObjId == UserObjID)
            {
                UIBattle.Ins.OnRoundBegin(CurRoundRoleID, roundCount);

                StopWaitInput();
                StartWaitInput();
            }
        }
    }

    /// <summary>
    /// In the initial state every existing object is removed first. Known roles are updated through
    /// SyncAttrs and unknown ones are spawned without animation; the ObjIDs of both are collected.
    /// Afterwards every object not collected is removed. For example, if the snapshot lists roles A
    /// and B and the scene holds A, B and C, C's object is removed.
    /// </summary>
    protected virtual void SyncRoles(List<ProtobufPacket.RoleSync> all)
    {
        if (State == ClientBattleState.Invalid)
        {
            List<Obj_Char> rolesAlive = GetAllObjs();
            foreach (var r in rolesAlive)
            {
                ObjManager.RemoveObj(r);
            }
        }

        //sync roles
        HashSet<int> objSynced = new HashSet<int>();
        foreach (ProtobufPacket.RoleSync sync in all)
        {
            Obj_Char obj = GetObjByRoleID(sync.roleID);
            if (obj != null)
            {
                obj.SyncAttrs(sync);
                objSynced.Add(obj.ObjID);
            }
            else
            {
                Obj_Char newObj = SpawnRole(sync, false);
                if (newObj != null)
                {
                    objSynced.Add(newObj.ObjID);
                }
            }
        }

        //remove  all roles not synced
        List<int> allObjIDs = GetAllObjIDs();
        foreach (int id in allObjIDs)
        {
            if (!objSynced.Contains(id))
            {
                ObjManager.RemoveObj(id);
            }
        }

        if (UIBattle.Ins != null)
        {
            UIBattle.Ins.RefreshSkills();
            UIBattle.Ins.RefreshActQueue();
        }
    }

    /// <summary>
    /// Single-role variant. It updates or spawns the role without animation and leaves all other
    /// objects untouched.
    /// </summary>
    protected virtual void SyncRole(ProtobufPacket.RoleSync roleSync)
    {
        Obj_Char obj = GetObjByRoleID(roleSync.roleID);
        if (obj != null)
        {
            obj.SyncAttrs(roleSync);
        }
        else
        {
            SpawnRole(roleSync, false);
        }
    }

    /// <summary>
    /// Spirit is always applied. An envID of -1 keeps the current environment, and round count and
    /// wave index change only when present. A wave index that differs from the current one triggers
    /// ApplyNewWaveCfg through the waveIndex setter.
    /// </summary>
    protected virtual void SyncBattleInfo(ProtobufPacket.BattleSync sync)
    {
        ChangeSpirit(sync.spirit, sync.spiritMax);

        if (sync.envID != -1)
        {
            ChangeEnvId(sync.envID, true);
        }
        if (sync.has_roundCount)
        {
            roundCount = sync.roundCount;
        }
        if (sync.has_waveIndex)
        {
            waveIndex = sync.waveIndex;
        }
    }

    /// <summary>
    /// Uses only the first non-null entry belonging to the local UserObjId; the loop breaks after
    /// it. Each target is applied only while the matching lastOurAITarget or lastAITarget field is
    /// still null.
    /// </summary>
    protected virtual void SyncAITargetSync(List<ProtobufPacket.AITargetSync> sync)
    {
        if (sync == null)
        {
            return;
        }

        foreach (var t in sync)
        {
            if (t == null)
            {
                continue;
            }

            if (t.userObjId != UserObjID)
            {
                continue;
            }

            if (t.has_aiOurPriorityTarget && lastOurAITarget == null)
            {
                OnSetAITarget(t.aiOurPriorityTarget);
            }

            if (t.has_aiPriorityTarget && lastAITarget == null)
            {
                OnSetAITarget(t.aiPriorityTarget);
            }

            break;
        }
    }

    /// <summary>
    /// Stores both values before refreshing the UI, so the refresh reads the new pair.
    /// </summary>
    protected void ChangeSpirit(int spirit, int spiritMax)
    {
        Spirit = spirit;
        SpiritMax = spiritMax;
        if (UIBattle.Ins != null)
        {
            UIBattle.Ins.RefreshSpirit();
        }
    }
    
    /// <summary>
    /// Stores the ID, refreshes the UI and switches the environment. The switch is immediate when
    /// fast-forwarding or when imm is set. Then every role's head info is refreshed for the
    /// environment type, and on the local user's turn at round begin the valid targets are
    /// recomputed for the current round role.
    /// </summary>
    protected void ChangeEnvId(int envId, bool imm = false)
    {
        CurEnvId = envId;
        if (UIBattle.Ins != null)
        {
            UIBattle.Ins.RefreshEnv(CurEnvId);
        }

        if (GameManager.EnvManager != null)
        {
            GameManager.EnvManager.Switch(envId, isFastforwarding || imm);
        }

        List<Obj_Char> objs = GetAllObjs();
        if (objs != null)
        {
            foreach (Obj_Char one in objs)
            {
                if(one.BattleHeadInfoLogic != null)
                    one.BattleHeadInfoLogic.RefreshEnvType(one.BattleRoleData);
            }
        }

        if (State == ClientBattleState.RoundBegin && CurRoundRole != null && CurRoundRole.BattleRoleData != null && CurRoundRole.BattleRoleData.UserObjId == UserObjID)
        {
            RefreshValidTargets(CurRoundRole);
        }
    }

    /// <summary>
    /// OnDelRolePrepare runs before the lookup. For a replacement delete, effect 873 plays at the
    /// object's position unless the object is hidden while both prepare UIs exist and the prepare
    /// panel is active. For example, a hidden object with the prepare panel open gets no effect.
    /// The object is then removed and the role ID unmapped.
    /// </summary>
    protected void DelRole(ProtobufPacket.DeleteRoleEvent e)
    {
        if (e != null)
        {
            OnDelRolePrepare(e.roleID);
            Obj_Char obj = GetObjByRoleID(e.roleID);
			
			if ((null != obj) && e.isForReplace)
            {
                if (!obj.IsHide || UIBattlePrepare.Ins == null || UIBattlePrepareChoose.Ins == null || !UIBattlePrepare.Ins.gameObject.activeSelf)
                {
                    CurScene.PlayEffect(873, obj.Position, true);
                }
            }
            ObjManager.RemoveObj(obj);
            RemoveRoleID(e.roleID);
        }
    }

    /// <summary>
    /// Drops are anchored at the role's transform, or at the battle slot from the drop list once
    /// the role is gone; with no anchor nothing plays.
    /// </summary>
    protected void ProcessDrop(ProtobufPacket.DropItemEvent e)
    {
        if (e == null || e.dropList == null)
        {
            return;
        }

        Transform trRole = null;
        Obj_Char objRole = GetObjByRoleID(e.roleId);
        if (objRole != null)
        {
            trRole = objRole.ObjTransform;
        }
        else
        {
            trRole = BattlePos.CurBattlePos.GetPos((BattlePos.BattleAreaType)e.dropList.battlePosArea, e.dropList.battlePos);
        }
        if (trRole == null)
        {
            return;
        }
        foreach (ProtobufPacket.BattleDropItem item in e.dropList.drops)
        {
            Tab_BattleDropItem tabDrop = TableManager.GetBattleDropItemByID(item.dropItemId, 0);
            if (tabDrop == null)
            {
                continue;
            }

            // The random offset lies within radius 1.2 and is turned into a world point in the
            // anchor's local space, so it follows the anchor's rotation and scale. Each effect
            // starts at height 0.5 above the anchor's x and z and tweens to that point over 0.5
            // seconds. For example, offset (0.6, -0.3) becomes the local point (0.6, 0, -0.3).
            Vector2 offset = UnityEngine.Random.insideUnitCircle * 1.2f;
            Vector3 posTop = new Vector3(trRole.position.x, 0.5f, trRole.position.z);
            Vector3 posTarget = trRole.TransformPoint(new Vector3(offset.x, 0, offset.y));

            GameObject goDropEffect = SkillBulletMgr.Ins.PlayAt(tabDrop.EffectPath, posTop, 2, true);
            if (goDropEffect != null)
            {
                TweenPosition.Begin(goDropEffect, 0.5f, posTarget);
            }
        }
    }

    /// <summary>
    /// Accumulates frame deltaTime until it exceeds time; immediate returns at once. For example,
    /// with time 1.0 and 0.016-second frames, the wait ends after 63 frames, at 1.008 seconds.
    /// </summary>
    protected IEnumerator ProcessIdle(float time, bool immediate)
    {
        if (immediate)
        {
            yield break;
        }
        float timer = 0;

        yield return WaitEventDone(() =>
        {
            timer += UnityEngine.Time.deltaTime;
            return timer > time;
        });
    }

    /// <summary>
    /// With immediate set it returns without calling ResumeBattle. Offline play, missing player
    /// data or a boss flag already shown resume the battle at once. Table type 1 plays through
    /// BattleCutsceneMgr. Other types parse Res as a cutscene ID, optionally followed by an
    /// underscore and a boss-show ID: "12_5" plays cutscene 12 and shows boss 5, while "12" plays
    /// only the cutscene. Afterwards the flag is marked and a forced resume is sent.
    /// </summary>
    protected IEnumerator ProcessPlayCutscene(ProtobufPacket.PlayCutsceneEvent e, bool immediate)
    {
        if (immediate)
        {
            yield break;
        }

        Tab_BattleCutscene tab = TableManager.GetBattleCutsceneByID(e.id, 0);
        if (tab == null)
        {
            LogModule.WarningLog("no such BattleCutscene:" + e.id);
            yield break;
        }

        if (GameManager.m_bOffLineMode || GameManager.PlayerDataPool == null)
        {
            ResumeBattle(true);
            yield break;
        }

        if (tab.Flag != -1 && GameManager.PlayerDataPool.IsBossFirstShow(tab.Flag))
        {
            ResumeBattle(true);
            yield break;
        }

        if (tab.Type == 1)
        {
            BattleCutsceneMgr.Ins.PlayCutscene(tab.Res);

            yield return WaitEventDone(() =>
            {
                return !BattleCutsceneMgr.Ins.IsPlaying();
            });

            BattleCutsceneMgr.Ins.Stop();
        }
        else if (!string.IsNullOrEmpty(tab.Res))
        {
            string[] args = tab.Res.Split('_');

            if (args.Length > 0)
            {
                int id = -1;

                // A Res that does not parse, an ID of -1 or a missing cutscene manager skips
                // playback, but the flag is still marked and the battle resumed below.
                if (int.TryParse(args[0], out id) && CurScene != null && CurScene.CutsceneManager != null && id != -1)
                {
                    CurScene.CutsceneManager.PlayCutscene(id, null, null, false);

                    int bossShowId = -1;
                    if(args.Length > 1 && int.TryParse(args[1], out bossShowId) && bossShowId != -1)
                    {
                        UIBossShowController.Show(bossShowId);
                    }

                    // Notices and the battle widget are hidden for the cutscene and restored only
                    // after both waits below.
                    ConvenientNoticeController.Close();

                    if (UIBattle.Ins != null)
                    {
                        UIBattle.Ins.RefreshHero();
                        UIBattle.Ins.RefreshAuto();
                        UIBattle.Ins.RefreshSpeed();
                        UIBattle.Ins.RefreshRenYao();
                        UIBattle.Ins.RefreshOtherBossShow();
                    }

                    if (UIBattleWidget.Ins != null)
                    {
                        UIBattleWidget.Ins.SetActive(false);
                    }

                    //播放cutscene
                    yield return WaitEventDone(() =>
                    {
                        return CurScene.CutsceneManager.IsFinish;
                    });

                    CurScene.CutsceneManager.OnCutsceneOver(true);

                    //播放bosscenter等显示
                    yield return WaitEventDone(() =>
                    {
                        return !IsBossShow;
                    });

                    UIBossShowController.CloseBossShow();

                    ConvenientNoticeController.Show();

                    if (UIBattle.Ins != null)
                    {
                        UIBattle.Ins.RefreshRenYao();
                        UIBattle.Ins.RefreshOtherBossShow();
                    }

                    if (UIBattleWidget.Ins != null)
                    {
                        UIBattleWidget.Ins.SetActive(true);
                    }
                }
            }
        }

        // Marking the flag here sends later battles with the same flag down the early-resume
        // branch above.
        if (tab.Flag != -1)
        {
            GameManager.PlayerDataPool.MarkBossFirstShowFlag(tab.Flag);
        }

        ResumeBattle(true);
    }

    /// <summary>
    /// True while the boss-show UI is loading or its controller instance exists.
    /// </summary>
    public static bool IsBossShow
    {
        get
        {
            return UIManager.IsLoadingUI(UIInfo.UIBossShow) || UIBossShowController.Ins != null;
        }
    }

    /// <summary>
    /// Plays the story content and waits until the cutscene manager stops before stopping it.
    /// </summary>
    protected IEnumerator ProcessPlayStoryContent(ProtobufPacket.PlayStoryContentEvent e)
    {
        BattleCutsceneMgr.Ins.PlayCutsceneOnlyStoryContent(e.id);

        yield return WaitEventDone(() =>
        {
            return !BattleCutsceneMgr.Ins.IsPlaying();
        });

        BattleCutsceneMgr.Ins.StopStoryContent();
    }

    /// <summary>
    /// Each part is independent, and a zero or negative ID skips that part. Bubble duration falls
    /// back to 1 second when paopaoTime is not positive.
    /// </summary>
    protected void ProcessRoleAction(ProtobufPacket.RoleActionEvent e)
    {
        Obj_Char obj = GetObjByRoleID(e.roleId);
        if (obj == null)
        {
            return;
        }
        if (e.animId > 0)
        {
            obj.PlayAnim(e.animId, true, true);
        }
        if (e.effectId > 0)
        {
            obj.PlayEffect(e.effectId);
        }
        if (e.paopao > 0)
        {
            float time = (e.paopaoTime > 0) ? e.paopaoTime : 1f;
            obj.Bubble(e.paopao, time);
        }
    }

    /// <summary>
    /// Replaces the role's cooldown list. The skill UI refreshes only when this role is the current
    /// round role, and bosses also refresh the boss head info.
    /// </summary>
    protected void ProcessSkillCooldown(ProtobufPacket.SkillCooldownChangeEvent e)
    {
        Obj_Char obj = GetObjByRoleID(e.roleId);
        if (obj == null)
        {
            return;
        }

        BattleRoleData role = obj.BattleRoleData;
        role.SkillCooldowns = e.skillCooldownInfos;

        if (UIBattle.Ins != null && CurRoundRole == obj && UIBattle.Ins != null)
        {
            UIBattle.Ins.RefreshSkills();
        }

        if (UIBossHeadInfo.Ins != null && obj.IsBoss)
        {
            UIBossHeadInfo.Ins.RefreshCoolDown(obj);
        }
    }

    /// <summary>
    /// Replaces the skill list. The skill UI refreshes only for the current round role.
    /// </summary>
    protected void ProcessChangeSkills(ProtobufPacket.ChangeSkillsEvent e)
    {
        Obj_Char obj = GetObjByRoleID(e.roleId);
        if (obj == null)
        {
            return;
        }

        BattleRoleData role = obj.BattleRoleData;
        role.Skills = e.skillIds;
        
        if (UIBattle.Ins != null && CurRoundRole == obj && UIBattle.Ins != null)
        {
            UIBattle.Ins.RefreshSkills();
        }
    }

    /// <summary>
    /// The flag stays true for the whole batch. When immediate or fast-forwarding, all events run
    /// at once through ExcuteBattleEventsImm. Otherwise each event starts as its own coroutine, and
    /// the coroutines are awaited in order, so the batch finishes only after every one has
    /// completed.
    /// </summary>
    protected IEnumerator ProcessParallelEvents(ProtobufPacket.ParallelEvent e, bool immediate)
    {
        IsProcessingParallelEvents = true;

        if (immediate || isFastforwarding)
        {
            ExcuteBattleEventsImm(e.events);
        }
        else
        {
            List<Coroutine> lCoroutines = new List<Coroutine>(e.events.Count);
            foreach (ProtobufPacket.BattleEvent one in e.events)
            {
                lCoroutines.Add(StartCoroutine(ExcuteBattleEvent(one)));
            }
            foreach (Coroutine coroutine in lCoroutines)
            {
                yield return coroutine;
            }
        }

        IsProcessingParallelEvents = false;
    }

    /// <summary>
    /// A SinglePlayerCtrl outside the initial state sends a resume packet, unless it is
    /// fast-forwarding without bForce. LuaClientBattleCtrl and ReplayCtlr decrement PauseCount
    /// instead, which the setter clamps at zero.
    /// </summary>
    public void ResumeBattle(bool bForce = false)
    {
        if (this is SinglePlayerCtrl && m_State != ClientBattleState.Invalid && (!isFastforwarding || bForce))
        {
            CG_BATTLE_RESUME_PAK pak = new CG_BATTLE_RESUME_PAK();
            pak.data.id = ID;
            pak.SendPacket();
        }
        else if (this is LuaClientBattleCtrl || this is ReplayCtlr)
        {
            PauseCount--;
        }
    }

    /// <summary>
    /// Acts only while the tutorial is open. With a battle UI, the flag is cleared and the event ID
    /// is handed to the UI, and the loop then checks the flag once per frame until it becomes true.
    /// Without a UI the flag is set at once, so there is no wait.
    /// </summary>
    protected IEnumerator ProcessPauseEx(ProtobufPacket.PlayCutsceneEvent e)
    {
        int id = e.id;
        if (TutorialManager.IsOpenTutorial)
        {
            if (UIBattle.Ins != null)
            {
                isFinishTutorialBatttlePause = false;
                UIBattle.Ins.UpdateTutorialOnBattlePauseEvent(e.id);
            }
            else
            {
                isFinishTutorialBatttlePause = true;
            }

            //等待教程完成
            while (true)
            {
                if (isFinishTutorialBatttlePause)
                {
                    break;
                }
                yield return null;
            }
        }
    }

    /// <summary>
    /// A bubble event arriving while a previous batch is running, or while bubbles are disabled, is
    /// dropped rather than queued.
    /// </summary>
    protected void ProcessBubble(ProtobufPacket.BubbleEvent e)
    {
        if (isProcessingBubble)//变身延时气泡在播放中
            return;
        if (DisableBubble)
            return;
        StartCoroutine(_ProcessBubble(e));
    }

    /// <summary>
    /// Runs every bubble chain in parallel; the busy flag is cleared only after all of them finish.
    /// </summary>
    protected IEnumerator _ProcessBubble(ProtobufPacket.BubbleEvent e)
    {
        isProcessingBubble = true;

        List<Coroutine> lCoroutines = new List<Coroutine>(e.bubbles.Count);
        foreach (ProtobufPacket.BubbleAction one in e.bubbles)
        {
            lCoroutines.Add(StartCoroutine(_Bubble(one)));
        }
        foreach (Coroutine coroutine in lCoroutines)
        {
            yield return coroutine;
        }
        isProcessingBubble = false;
    }

    /// <summary>
    /// Only the local user's roles and roles with UserObjId -1 show text here. For the local user's
    /// cards, custom text is looked up by CardGuid unless the guid is ulong.MaxValue. Custom text
    /// longer than 10 characters ends this chain without showing anything, waiting or following
    /// nextBubble. When there is no custom text, default card text is used and is not sent.
    /// </summary>
    protected IEnumerator _Bubble(ProtobufPacket.BubbleAction one)
    {
        if (one == null)
        {
            yield break;
        }

        Obj_Char role = GetObjByRoleID(one.roleId);
        if (role != null && role.BattleRoleData != null)
        {
            if (role.BattleRoleData.UserObjId == UserObjID)
            {
                string content = null;
                if (role.BattleRoleData.CardGuid != ulong.MaxValue)
                {
                    if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.cardBubbleData != null)
                    {
                        CardBubble cardBubble = GameManager.PlayerDataPool.cardBubbleData.Find(role.BattleRoleData.CardGuid);
                        if (cardBubble != null)
                        {
                            content = cardBubble.Get((BubbleType)one.type);
                        }
                    }

                    if (content != null && content.Length > 10)
                    {
                        yield break;
                    }
                }

                bool isSendPacket = true;
                if (string.IsNullOrEmpty(content))
                {
                    content = Games.Utils.GetBubbleText(role.BattleRoleData.CardId, one.type);
                    isSendPacket = false;
                }
                
                if (!string.IsNullOrEmpty(content))
                {
                    role.Bubble(content, bubbleTime);

                    // In multiplayer, the role ID and bubble type go to the team channel. Custom
                    // text is sent with the card guid. Default text is sent as empty content, and
                    // Bubble on the receiving side then looks it up itself.
                    if (this is MultiplayerCtrl)
                    {
                        CG_CHAT_PAK pak = new CG_CHAT_PAK();
                        pak.data.chat = new ProtobufPacket._Chat();
                        ProtobufPacket._LinkObj linkObj = new ProtobufPacket._LinkObj();
                        linkObj.paramsInt32.Add(one.roleId);
                        linkObj.paramsInt32.Add(one.type);

                        if (isSendPacket)
                        {
                            pak.data.chat.Content = content;
                            linkObj.paramsUint64.Add(role.BattleRoleData.CardGuid);
                        }
                        else
                        {
                            pak.data.chat.Content = string.Empty;
                        }

                        pak.data.chat.Channel = (ulong)ChatChannel.TEAM;
                        pak.data.chat.linkObjs = new ProtobufPacket._LinkObjs();
                        pak.data.chat.linkObjs.objs.Add(linkObj);
                        pak.SendPacket();
                    }
                }
            }
            else if (role.BattleRoleData.UserObjId == -1)
            {
                string content = Games.Utils.GetBubbleText(role.BattleRoleData.CardId, one.type);
                if (!string.IsNullOrEmpty(content))
                {
                    role.Bubble(content, bubbleTime);
                }
            }
        }

        // The next bubble in the chain starts at 0.8 of bubbleTime, so consecutive bubbles
        // overlap. For example, with a bubbleTime of 3 the next one starts after 2.4 seconds. The
        // last bubble waits the full bubbleTime.
        if (one.nextBubble != null)
        {
            yield return new WaitForSeconds(bubbleTime * 0.8f);
            yield return _Bubble(one.nextBubble);
        }   
        else
        {
            yield return new WaitForSeconds(bubbleTime);
        }
    }
    /// <summary>
    /// Receives the team-chat bubbles sent by _Bubble. The first link object must carry at least
    /// two int params, the role ID and the bubble type. Empty content falls back to the role's
    /// default card text.
    /// </summary>
    public void Bubble(ProtobufPacket._Chat chat)
    {
        if (DisableBubble)
        {
            return;
        }

        if (chat.linkObjs == null || chat.linkObjs.objs.Count <= 0)
        {
            return;
        }
        ProtobufPacket._LinkObj linkObj = chat.linkObjs.objs[0];
        if (linkObj.paramsInt32.Count < 2)
        {
            return;
        }
        int roleId = linkObj.paramsInt32[0];
        int bubbleType = linkObj.paramsInt32[1];

        Obj_Char role = GetObjByRoleID(roleId);
        if (role == null)
        {
            return;
        }

        string content = chat.Content;
        if (string.IsNullOrEmpty(content))
        {
            content = Games.Utils.GetBubbleText(role.BattleRoleData.CardId, bubbleType);
        }
        if (!string.IsNullOrEmpty(content))
        {
            role.Bubble(content, bubbleTime);
        }
    }

    protected void ProcessSetAITarget(ProtobufPacket.SetAITarget e)
    {
        if (e == null)
        {
            return;
        }

        OnSetAITarget(e.targetId);
    }

    /// <summary>
    /// A live role passes its side and object to ChangeAITarget. A role recorded in m_DeadRole
    /// passes its side with a null object. An unknown ID does nothing.
    /// </summary>
    protected void OnSetAITarget(int targetId)
    {
        Obj_Char obj = GetObjByRoleID(targetId);
        if (obj != null && obj.BattleRoleData != null)
        {
            ChangeAITarget(obj.BattleRoleData.Side, obj);
        }
        else if (m_DeadRole.ContainsKey(targetId) && m_DeadRole[targetId] != null)
        {
            ChangeAITarget(m_DeadRole[targetId].Side, null);
        }
    }

    /// <summary>
    /// Moves the role's selection marker to the object's position. It does nothing when the role
    /// has no marker or the marker is gone.
    /// </summary>
    public void UpdateRoleTipsEffectPos(Obj_Char obj)
    {
        if (obj == null)
        {
            return;
        }
        if (obj.BattleRoleData == null)
        {
            return;
        }
        if (!ourRoleTipsEffects.ContainsKey(obj.BattleRoleData.RoleID))
        {
            return;
        }
        GameObject fizhen = ourRoleTipsEffects[obj.BattleRoleData.RoleID];
        if (fizhen == null)
        {
            return;
        }
        fizhen.transform.position = obj.ObjTransform.position;
    }

    /// <summary>
    /// ApplyNewWaveCfg runs only when the value actually changes, so re-syncing the same wave does
    /// nothing.
    /// </summary>
    public int waveIndex
    {
        get
        {
            return m_waveIndex;
        }
        set
        {
            int oldWaveIndex = m_waveIndex;
            m_waveIndex = value;
            if (oldWaveIndex != m_waveIndex)
            {
                ApplyNewWaveCfg();
            }
        }
    }

    public int TotalRoundCount
    {
        get;
        private set;
    }

    public ClientBattleState State
    {
        get
        {
            return m_State;
        }
    }

    /// <summary>
    /// Values at or below zero are stored as 0. For example, a count of 1 decremented twice ends at
    /// 0, not -1.
    /// </summary>
    protected int PauseCount
    {
        get
        {
            return m_PauseCount;
        }
        set
        {
            m_PauseCount = value;
            if (m_PauseCount <= 0)
            {
                m_PauseCount = 0;
            }
        }
    }

    public int StoreExpBeforeBattle
    {
        get
        {
            return m_StoreExpBeforeBattle;
        }
        set
        {
            m_StoreExpBeforeBattle = value;
        }
    }

    public bool HasStarted
    {
        get
        {
            return hasStarted;
        }
    }
}

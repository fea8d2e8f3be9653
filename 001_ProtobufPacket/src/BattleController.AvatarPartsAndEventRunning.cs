/*
 * Answers battle-roster and rule queries, keeps a priority list of boss avatar parts for automatic
 * targeting, assembles multi-part avatar characters, and plays server battle events. Card limits,
 * speed limits and the allowed targets come from the battle's table rows, with offline,
 * multiplayer and GVG battles handled as special cases. In multiplayer battles only our leader
 * builds and sends the target list; other members take it from the leader's packet. Part objects
 * are grouped by binding ID in m_AvatarCharParts and kept hidden until the main body and enough
 * parts exist, then attached to the main's bind points. Queued events are drained by
 * ProcessEvents: events that span frames are yielded as coroutines, while the rest run to
 * completion at once through ExcuteIEnumerator. InitEventExcutor must run first, because the queue
 * that IsProcessingEvents and ProcessEvents read is created there.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ProtobufPacket;
using Games;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;

public partial class BattleController : MonoBehaviour
{

	#region states

    /// <summary>
    /// Collects the objects on our side and hides the speed-order marker on each one that is not a
    /// hero card; entries without role data or head-info UI are skipped.
    /// </summary>
    public void HideBattleCharSpeedSort()
    {
        List<Obj_Char> blue = new List<Obj_Char>();
        GetObjBySide(blue, OurSide);
        for (int i = 0; i < blue.Count; i++)
        {
            if (blue[i] == null || blue[i].BattleRoleData == null || blue[i].BattleHeadInfoLogic==null)
            {
                continue;
            }

            if (blue[i].BattleRoleData.Side == OurSide && !blue[i].BattleRoleData.IsHeroCard())
            {
                blue[i].BattleHeadInfoLogic.HideSpeedSort();
            }
        }
    }
    // 全民Boss战斗结束
    public void BattleMeleeOver(GC_MELEE_BATTLEFINISH packet)
    {
        // Finish runs before the coroutine starts, so the battle has already ended when the fade
        // begins; the result UI opens only after FadeOut completes.
        BattleSide winSide = (BattleSide)packet.WinSide;
        Finish(winSide);

        StartCoroutine(MeleeBattleOverCor(packet));
    }

    private IEnumerator MeleeBattleOverCor(GC_MELEE_BATTLEFINISH packet)
    {
        BattleSide winSide = (BattleSide)packet.WinSide;
        yield return FadeOut(winSide);
 
        // The whole packet is handed to the result UI's init callback, and the UI is opened
        // outside the UI stack.
        UIManager.ShowUI(UIInfo.meleeBattleResult, MeleeBattleResult.OnInitData, packet, UIStack.StackType.None);
    }
    /// <summary>
    /// Counts the members flagged isInBattle on the blue or red side. Any other side value, or a
    /// missing list, gives 0, and null entries are skipped. Example: members [A in battle, null, B
    /// not in battle] gives 1.
    /// </summary>
    public int GetSideMemberInBattleCount(BattleSide side)
    {
        List<_BATTLE_ROOM_MEMBER> members = null;
        if (side == BattleSide.bs_Blue)
        {
            members = this.BlueMembers;
        }
        else if (side == BattleSide.bs_Red)
        {
            members = this.RedMemebers;
        }
        else
        {
            return 0;
        }
        if(members==null)
        {
            return 0;
        }
        int count=0;
        for(int i=0;i<members.Count;i++)
        {
            if(members[i]==null)
            {
                continue;
            }
            if(members[i].isInBattle)
            {
                count++;
            }
        }
        return count;
    }
    /// <summary>
    /// Blue members are searched before red members, and the first member with a matching object ID
    /// supplies the guid. UInt64.MaxValue marks "not found", so callers must compare against that
    /// value rather than 0.
    /// </summary>
    public UInt64 GetUserGuidByObjId( int userObjId )
    {
        if (BlueMembers != null)
        {
            foreach (var m in BlueMembers)
            {
                if (m == null)
                {
                    continue;
                }
                if (m.userObjId == userObjId)
                {
                    return m.guid;
                }
            }
        }
        if (RedMemebers != null)
        {
            foreach (var m in RedMemebers)
            {
                if (m == null)
                {
                    continue;
                }
                if (m.userObjId == userObjId)
                {
                    return m.guid;
                }
            }
        }
        return UInt64.MaxValue;
    }

    // 战斗中的卡片是否允许重复
    public bool IsCanUseSameCard()
    {
        // Both the battle row and its summon config row must exist; if either is missing,
        // duplicate cards are not allowed. Only a config value of exactly 1 enables duplicates.
        Tab_Battle tabBattle = TableManager.GetBattleByID(BattleTabID, 0);
        if (tabBattle == null)
        {
            return false;
        }
        Tab_BattleSummonCfg tabBattleCfg = TableManager.GetBattleSummonCfgByID(tabBattle.SummonCfgId, 0);
        if (tabBattleCfg == null)
        {
            return false;
        }
        return tabBattleCfg.IsCanSameCard == 1;
    }
    // 战斗中对天武魔将的限制
    public int GetCardLimitType()
    {
        // Returns -1 when either table row is missing; IsNeedRestById treats -1 as "no
        // restriction".
        Tab_Battle tabBattle = TableManager.GetBattleByID(BattleTabID, 0);
        if (tabBattle == null)
        {
            return -1;
        }
        Tab_BattleSummonCfg tabBattleCfg = TableManager.GetBattleSummonCfgByID(tabBattle.SummonCfgId, 0);
        if (tabBattleCfg == null)
        {
            return -1;
        }
        return tabBattleCfg.CardLimitType;
    }

    /// <summary>
    /// Returns true when the card must sit out. A GVG battle overrides the table rule completely.
    /// Otherwise the limit type picks which of today's card lists to check, and a limit value
    /// outside the three handled cases falls through to false.
    /// </summary>
    public bool IsNeedRestById(UInt64 cardGuid)
    {
        if (GVGInterface.IsGVGBattle)
        {
            return !GVGInterface.IsCardCanUse(cardGuid);
        }

        int cardLimitType = GetCardLimitType();
        if (cardLimitType == -1)
        {
            return false;
        }

        _CardLimitList cardLimitList = GameManager.PlayerDataPool.CardLimitList;
        switch ((CG_GUILDBOSSTRAIL_BATTLE.CardLimitType)cardLimitType)
        {
            case (CG_GUILDBOSSTRAIL_BATTLE.CardLimitType.NOLIMIT):
                {
                    return false;
                }
            case (CG_GUILDBOSSTRAIL_BATTLE.CardLimitType.DIEDLIMIT):
                {
                    // A null list means nothing is recorded yet, so the card is allowed.
                    if (cardLimitList.TodayDiedCardList != null)
                    {
                        return cardLimitList.TodayDiedCardList.Contains(cardGuid); 
                    }
                    return false;
                }
            case (CG_GUILDBOSSTRAIL_BATTLE.CardLimitType.USEDLIMIT):
                {
				    if(cardLimitList.TodayUsedCardList != null)
					{
				       return cardLimitList.TodayUsedCardList.Contains(cardGuid);
					}
					return false;
                }
        }
        return false;
    }

    /// <summary>
    /// Speed levels are 0 to 2. In offline mode the range and unlock checks are not applied here;
    /// only the pre-login story blocks levels above 0.
    /// </summary>
    public bool IsSpeedValid(int nSpeedLv, bool bTips)
    {
        if (GameManager.m_bOffLineMode)
        {
            if (BeforeLoginSceneLogic.IsStoryBeforeLogin && nSpeedLv > 0)
            {
                return false; 
            }
            return true;
        }
        //全民战斗不允许倍速
        if (this is MultiplayerCtrl)
        {
            // Multiplayer battles allow only level 0; a negative level is still rejected by the
            // range check below.
            if (nSpeedLv > 0)
            {
                return false;
            }
        }
        
        if (nSpeedLv < 0 || nSpeedLv > 2)
        {
            return false;
        }
        // Each speed level maps to a function ID, and a negative ID means the level has no unlock
        // gate. A locked level fails, and when bTips is set a lock notice is shown with the level
        // numbered from 1 (nSpeedLv + 1).
        int funcId = Utils.GetBattleSpeedFuncId(nSpeedLv);
        if (funcId > -1)
        {
            if (!TutorialManager.IsFunctionBtnBattleUIShow(funcId))
            {
                if (bTips)
                {
                    TutorialManager.SendFunctionLockNotice(funcId, StrDictionary.GetClientDictionaryString("#{10008}", nSpeedLv + 1));
                }
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Follows the same rules as IsSpeedValid and returns the highest level reachable without
    /// skipping a locked one.
    /// </summary>
    public int GetMaxSpeedLv()
    {
        if (GameManager.m_bOffLineMode)
        {
            if (BeforeLoginSceneLogic.IsStoryBeforeLogin)
            {
                return 0; 
            }
            return 2;
        }
        if (this is MultiplayerCtrl)
        {
            return 0;
        }

        int maxSpeedLv = 0;
        // Stops at the first locked level, so levels count only if all lower levels are unlocked.
        // Example: levels 0 and 1 unlocked and level 2 locked gives 1. If level 0 is locked the
        // result is still 0, because maxSpeedLv starts at 0.
        for (int i = 0; i <= 2; ++i)
        {
            int funcId = Utils.GetBattleSpeedFuncId(i);
            if (funcId > -1)
            {
                if (!TutorialManager.IsFunctionBtnBattleUIShow(funcId))
                {
                    break;
                }
            }
            maxSpeedLv = i;
        }
        return maxSpeedLv;
    }

    /// <summary>
    /// Holds E_AvatarPart values in priority order; GetAutoAITarget returns the first one whose
    /// object is alive.
    /// </summary>
    public List<int> AutoAITargetParts { get { return m_AutoAITargetParts; } }  // 自动选取的目标有序优先

    // 初始化
    public void InitAutoAITargetParts()
    {
        // This check comes before Clear, so a non-leader's list keeps whatever the leader last
        // sent.
        if ((this is MultiplayerCtrl) && !IsOurLeader())    // 群战非队长，所有目标点等待队长信息（规避客户端排序算法不统一）
        {
            return;
        }
        m_AutoAITargetParts.Clear();
        // When the battle has no boss avatar binding, the list stays empty and no sync is sent.
        int avatarBindingId = AvatarBindingTools.GetBossAvatarBindingByBattleId(this.BattleTabID);
        if (avatarBindingId < 0)
        {
            return;
        }

        //玩家偏好
        AvatarBindingTools.Parse2List(ref m_AutoAITargetParts, PlayerPreferenceData.GetAutoAITargets(this.BattleTag));

        // 同步信息
        SyncAutoAITarget();
    }

    // 群战队长同步自动目标
    public void UpdateAutoAITargetByLeader(GC_BATTLE_STRATEGY_AITARGET packet)
    {
        // Applies only on non-leader clients in a multiplayer battle; the leader ignores these
        // packets because its own list is the source.
        if (packet == null)
        {
            return;
        }
        if (!(this is MultiplayerCtrl))
        {
            return;
        }
        if (IsOurLeader())
        {
            return;
        }
        UpdateAutoAITargetByLeader(packet.autoAITargetParts);
    }
    /// <summary>
    /// Replaces the whole list with the leader's order. Before the battle has started the list is
    /// only stored; after the start, the AI target switches at once if any listed part is alive.
    /// </summary>
    private void UpdateAutoAITargetByLeader(List<int> targetIds)
    {
        m_AutoAITargetParts.Clear();
        for( int i=0; i<targetIds.Count; i++ )
        {
            m_AutoAITargetParts.Add(targetIds[i]);
        }

        if (!hasStarted)
        {
            return;
        }
        Obj_Char newtarget = GetAutoAITarget();
        if (newtarget != null)
        {
            DoSetAITarget(newtarget);
        }
    }
    public void SyncAutoAITarget()
    {
        // Does not send after the battle has ended, outside multiplayer, from non-leaders, or when
        // the list is empty. ID tells the server which battle the list belongs to.
        if (m_State == ClientBattleState.BattleEnd)
        {
            return;
        }
        if (!(this is MultiplayerCtrl))
        {
            return;
        }
        if (!IsOurLeader())
        {
            return;
        }
        if (AutoAITargetParts.Count <= 0)
        {
            return;
        }

        CG_BATTLE_STRATEGY_AITARGET_PAK packet = new CG_BATTLE_STRATEGY_AITARGET_PAK();
        packet.data.id = ID;
        packet.data.autoAITargetParts.AddRange(AutoAITargetParts);
        packet.SendPacket();
    }

    // 为了方便玩家红蓝切换
    protected void TryAutoSelAITarget()
    {
        // Runs only in auto mode, and only when the previous AI target is missing or dead, so a
        // living target is not replaced.
        if (!IsAuto)
        {
            return;
        }
        if (lastAITarget != null && lastAITarget.IsAlive())
        {
            return;
        }

        Obj_Char newtarget = GetAutoAITarget();
        if (newtarget != null && newtarget.IsAlive())
        {
            DoSetAITarget(newtarget);
        }
    }

    /// <summary>
    /// Walks the priority list and returns the first living part object. Example: list [2, MAIN]
    /// with part 2 dead and the main alive returns the main. An entry outside 0..MAX ends the
    /// search with null, even if later entries are valid.
    /// </summary>
    protected Obj_Char GetAutoAITarget()
    {
        if (m_AutoAITargetParts.Count <= 0)
        {
            return null;
        }
        for (int i = 0; i < m_AutoAITargetParts.Count; ++i)
        {
            if (m_AutoAITargetParts[i] < 0 || m_AutoAITargetParts[i] >= (int)E_AvatarPart.MAX)
            {
                return null;
            }
            // The lookup goes through the cached part groups in m_AvatarCharParts, not through
            // every battle object.
            Obj_Char target = GetParts((E_AvatarPart)m_AutoAITargetParts[i]);
            if (target != null && target.IsAlive())
            {
                return target;
            }
        }
        return null;
    }

    #region ---------Avatar挂载--------------
    /// <summary>
    /// Finds the slot a role takes in a binding row. The main role gets MAIN, and the role at
    /// PartsId index i gets (E_AvatarPart)(i+1). Example: PartsId [501, 502] and role 502 gives
    /// slot 2. Negative IDs, a missing row, or no match give null, meaning the role is not part of
    /// an avatar.
    /// </summary>
    private AvatarParts GetAvatarParts(int nAvatarPartsId, int nRoleBassId)
    {
        if (nAvatarPartsId < 0 || nRoleBassId < 0)
        {
            return null;
        }
        Tab_AvatarBinding avatarBinding = TableManager.GetAvatarBindingByID(nAvatarPartsId, 0);
        if (avatarBinding == null)
        {
            return null;
        }
        if (nRoleBassId == avatarBinding.MainId)
        {
            AvatarParts parts = new AvatarParts()
            {
                ID = nAvatarPartsId,
                Type = E_AvatarPart.MAIN,
            };
            return parts;
        }
        for (int i = 0; i < avatarBinding.getPartsIdCount(); ++i)
        {
            if (avatarBinding.GetPartsIdbyIndex(i) == nRoleBassId)
            {
                AvatarParts parts = new AvatarParts()
                {
                    ID = nAvatarPartsId,
                    Type = (E_AvatarPart)(i+1),
                };
                return parts;
            }
        }
        return null;
    }

    // 添加到保存拼接数据的缓存
    private void ProcessCharParts(Obj_Char obj)
    {
        if (obj == null || obj.AvatarParts == null)
        {
            return;
        }
        List<Obj_Char> parts = null;

        if (m_AvatarCharParts.ContainsKey(obj.AvatarParts.ID))
        {
            parts = m_AvatarCharParts[obj.AvatarParts.ID];
        }
        else
        {
            parts = new List<Obj_Char>();
            m_AvatarCharParts[obj.AvatarParts.ID] = parts;
        }
        if (parts == null)
        {
            return;
        }
        if (parts.Contains(obj))
        {
            return;
        }
        parts.Add(obj);
        obj.gameObject.SetActive(false);
        obj.OnLoadOver = OnCharLoadOver;
    }

    private void OnCharLoadOver(Obj_Char obj)
    {
        if (obj == null || obj.AvatarParts == null)
        {
            return;
        }

        // The callback is cleared so it fires once per object; the whole group is then passed to
        // InitCharParts, which decides whether enough members are present.
        obj.OnLoadOver = null;
        if (!m_AvatarCharParts.ContainsKey(obj.AvatarParts.ID))
        {
            return;
        }

        var list = m_AvatarCharParts[obj.AvatarParts.ID];
        InitCharParts(list);
    }

    /// <summary>
    /// Needs the MAIN object in the group, and needs the group size, which counts the main itself,
    /// to reach the number of non-empty part slots. Example: PartsId [501, 0, 503] gives 2, so a
    /// group of the main plus one part passes the check.
    /// </summary>
    private void InitCharParts(List<Obj_Char> list)
    {
        if (list == null || list.Count <= 0)
        {
            return;
        }

        var main = GetParts(list, E_AvatarPart.MAIN);
        if (main == null || main.AvatarParts == null)
        {
            return;
        }

        var count = GetAvatarPartsCount(main.AvatarParts.ID);
        if (list.Count < count)
        {
            return;
        }

        var avatarBinding = TableManager.GetAvatarBindingByID(main.AvatarParts.ID, 0);
        if (avatarBinding == null)
        {
            return;
        }

        main.gameObject.SetActive(true);
        // Slot i reads table column i-1, because column 0 holds slot 1. The loop stops after the
        // table's last part column, and any slot with no object in the group is skipped.
        for (var i = 1; i < (int)E_AvatarPart.MAX; ++i)
        {
            if (i > avatarBinding.getPartsIdCount())
            {
                break;
            }

            var parts = GetParts(list, (E_AvatarPart)i);
            if (parts == null)
            {
                continue;
            }

            // Parts attach to the main's root transform unless the table names a bind point
            // present in the main avatar's cache. A null parent ends the whole assembly, leaving
            // the later slots unattached.
            var bind = main.AvatarTrans;
            var bindPoint = avatarBinding.GetBindPointbyIndex(i - 1);
            if (!string.IsNullOrEmpty(bindPoint) && main.CharAvatar != null &&
                main.CharAvatar.BindPointCache.ContainsKey(bindPoint))
            {
                bind = main.CharAvatar.BindPointCache[bindPoint];
            }

            if (bind == null)
            {
                return;
            }

            parts.gameObject.SetActive(true);
            // The part becomes a minion of the main; its offsets from the table are local to the
            // chosen bind point, and its spawn position and rotation are reset to zero and
            // identity.
            main.AddMinion(parts as Obj_Minion);

            AssetManager.SetObjParent(parts.gameObject, bind);
            var targetPos = new Vector3(
                avatarBinding.GetPosXbyIndex(i - 1),
                avatarBinding.GetPosYbyIndex(i - 1),
                avatarBinding.GetPosZbyIndex(i - 1));
            var targetRot = Quaternion.Euler(new Vector3(
                avatarBinding.GetRotXbyIndex(i - 1),
                avatarBinding.GetRotYbyIndex(i - 1),
                avatarBinding.GetRotZbyIndex(i - 1)));
            parts.AvatarTrans.localRotation = targetRot;
            parts.AvatarTrans.localPosition = targetPos;
            parts.EffectPointTrans.localRotation = targetRot;
            parts.SpawnPos = Vector3.zero;
            parts.SpawnRot = Quaternion.identity;
        }
    }

    /// <summary>
    /// Counts only positive part IDs, so 0 or negative entries are empty slots. Example: [501, 0,
    /// 503] gives 2. A missing row gives 0.
    /// </summary>
    private int GetAvatarPartsCount(int nId)
    {
        var avatarBinding = TableManager.GetAvatarBindingByID(nId, 0);
        if (avatarBinding == null)
        {
            return 0;
        }

        var num = 0;
        for (var i = 0; i < avatarBinding.getPartsIdCount(); ++i)
        {
            if (avatarBinding.GetPartsIdbyIndex(i) > 0)
            {
                ++num;
            }
        }

        return num;
    }

    /// <summary>
    /// Matches both slot type and binding ID; items without AvatarParts never match.
    /// </summary>
    private Obj_Char GetParts(List<Obj_Char> list, int nId, E_AvatarPart eType)
    {
        if (list == null)
        {
            return null;
        }

        var parts = list.Find(item =>
        {
            if (item.AvatarParts == null)
            {
                return false;
            }

            return item.AvatarParts.Type == eType && nId == item.AvatarParts.ID;
        });
        return parts;
    }

    private Obj_Char GetParts(List<Obj_Char> list, E_AvatarPart eType)
    {
        if (list == null)
        {
            return null;
        }

        // Matches on slot type alone and returns the first match in list order.
        var parts = list.Find(item => item.AvatarParts.Type == eType);
        return parts;
    }

    public Obj_Char GetParts(int nId, E_AvatarPart eType)
    {
        // Searches every battle object, not only the cached part groups.
        return GetParts(GetAllObjs(), nId, eType);
    }

    private Obj_Char GetParts(E_AvatarPart eType)
    {
        // Groups are visited in dictionary enumeration order, so with several bindings the first
        // group that has this slot wins.
        foreach (var item in m_AvatarCharParts)
        {
            var parts = GetParts(item.Value, eType);
            if (parts != null)
            {
                return parts;
            }
        }

        return null;
    }

    #endregion

    /// <summary>
    /// Non-leaders in multiplayer may not set targets. A binding ID of 0 or less counts as no boss
    /// binding here.
    /// </summary>
    public bool CanSetAITarget()
    {
        if (this is MultiplayerCtrl && !IsOurLeader())
        {
            return false;
        }

        var avatarBindingId = AvatarBindingTools.GetBossAvatarBindingByBattleId(BattleTabID);
        if (avatarBindingId > 0)
        {
            return true;
        }

        return false;
    }

    private void InitEventExcutor()
    {
        // Any queued events are dropped; the new empty queue is what IsProcessingEvents and
        // ProcessEvents read.
        excutor = null;
        eventQueue = new Queue<BattleEvent>();
    }

    /// <summary>
    /// While set, WaitEventDone returns at once, so timed events finish without waiting.
    /// </summary>
    public bool isFastforwarding { get; set; }

    public bool isFinishTutorialBatttlePause { get; set; }

    public bool IsProcessingEvents()
    {
        // Because ProcessEvents dequeues only after handling, this stays true while the last event
        // is still playing.
        return eventQueue.Count > 0;
    }

    public bool IsProcessingParallelEvents
    {
        get => m_bProcessingParallelEvents;
        private set => m_bProcessingParallelEvents = value;
    }

    /// <summary>
    /// Drains the queue front to back. An event is dequeued only after it has been handled, so
    /// IsProcessingEvents stays true while the current event is still playing. A null entry at the
    /// head is dequeued without being handled.
    /// </summary>
    protected virtual IEnumerator ProcessEvents()
    {
        while (eventQueue.Count > 0)
        {
            var e = eventQueue.Peek();
            if (e != null)
            {
                // State events are tried first. Others either are awaited across frames or run to
                // completion within this step. Events queued during the loop are handled in the
                // same run, since Count is checked again on each pass.
                if (!TryExcuteStateEvent(e, false))
                {
                    if (IsTimedEvent(e))
                    {
                        yield return ExcuteBattleEvent(e, false);
                    }
                    else
                    {
                        ExcuteBattleEventImm(e);
                    }
                }
            }

            eventQueue.Dequeue();
        }
    }

    protected IEnumerator WaitEventDone(IsFinish func)
    {
        // The state is captured at the start, so a state switch while waiting ends the wait.
        var curState = m_State;
        while (true)
        {
            if (isFastforwarding)
            {
                break;
            }

            if (curState != m_State)
            {
                break;
            }

            // The condition is checked before the first yield, so a condition that is already true
            // costs no frame.
            if (func())
            {
                break;
            }

            yield return null;
        }
    }

    protected IEnumerator WaitTime(float time)
    {
        // Counts the captured time down by each frame's delta. Example: 0.5 s at 60 fps ends after
        // about 30 frames, or earlier on a state change or fast-forward.
        yield return WaitEventDone(() =>
        {
            time -= Time.deltaTime;
            return time <= 0;
        });
    }

    public void ExcuteBattleEventsImm(List<BattleEvent> events)
    {
        // With immediate = true, handlers skip their waits, and the whole list completes before
        // this call returns.
        var corotine = ExcuteBattleEvents(events, true);
        ExcuteIEnumerator(corotine);
    }

    public void ExcuteBattleEventImm(BattleEvent e)
    {
        var corotine = ExcuteBattleEvent(e, true);
        ExcuteIEnumerator(corotine);
    }

    /// <summary>
    /// 暴力执行 IEnumerator，一直执行到IEnumerator结束
    /// 貌似只用于 ExcuteBattleEventImm 和 ExcuteBattleEventsImm 的情况使用
    /// </summary>
    protected void ExcuteIEnumerator(IEnumerator iter)
    {
        if (iter == null)
        {
            return;
        }

        while (iter.MoveNext())
        {
            if (iter.Current is IEnumerator subiter)
            {
                ExcuteIEnumerator(subiter);
            }
        }
    }

    //正在执行事件，做为是否可以跳过的依据。
    public bool IsEventRunning()
    {
        // Skipping counts as blocked while the battle is paused or any queued event is still
        // pending.
        return PauseCount > 0 || IsProcessingEvents();
    }

    /// <summary>
    /// The listed types may span frames, so ProcessEvents yields them; null and all other types are
    /// run synchronously. A new type that waits has to be listed here, or it will be forced through
    /// ExcuteIEnumerator.
    /// </summary>
    public bool IsTimedEvent(BattleEvent e)
    {
        if (e == null)
        {
            return false;
        }

        var type = (BattleEventType)e.type;

        var ret = type switch
        {
            BattleEventType.Prepare => true,
            BattleEventType.UseSkill => true,
            BattleEventType.ChangeEnv => true,
            BattleEventType.Idle => true,
            BattleEventType.PlayCutscene => true,
            BattleEventType.Scenario => true,
            BattleEventType.PlayStoryContentEvent => true,
            BattleEventType.ParallelEvent => true,
            BattleEventType.PauseEx => true,
            _ => false
        };

        return ret;
    }

    /// <summary>
    /// Dispatches on the event type. In immediate mode the Prepare, story content and PauseEx
    /// bodies are skipped, but the battle is still resumed after story content, PauseEx and
    /// Scenario events. Unknown types are logged and ignored.
    /// </summary>
    public virtual IEnumerator ExcuteBattleEvent(BattleEvent e, bool immediate = false)
    {
        if (e == null)
        {
            yield break;
        }

        var type = (BattleEventType)e.type;

        switch (type)
        {
            case BattleEventType.BattleStart:
                SwitchState(ClientBattleState.BattleStart, e);
                break;
            case BattleEventType.Prepare:
                if (!immediate)
                {
                    yield return ProcessPrepare(e.prepareEvent, immediate);
                }

                break;
            case BattleEventType.RoundBegin:
                SwitchState(ClientBattleState.RoundBegin, e);
                break;
            case BattleEventType.Round:
                SwitchState(ClientBattleState.Round, e);
                break;
            case BattleEventType.RoundEnd:
                // A round end only refreshes the arena buff display.
                if (UIBattle.Ins != null)
                {
                    UIBattle.Ins.RefreshArenaBuff();
                }

                break;
            case BattleEventType.WaveStart:
                SwitchState(ClientBattleState.WaveStart, e);
                break;
            case BattleEventType.WaveEnd:
                SwitchState(ClientBattleState.WaveEnd, e);
                break;
            case BattleEventType.UseSkill:
                yield return ProcessUseSkillEvent(e, immediate);
                break;
            case BattleEventType.Hit:
                ProcessHitEvent(e.hitEvent);
                break;
            case BattleEventType.RoundAP:
                ProcessRoundAPEvent(e.roundAPEvent);
                break;
            case BattleEventType.ImpactsChange:
                ProcessImpactEvent(e.impactsChangeEvent);
                break;
            case BattleEventType.Kill:
                ProcessKillRole(e.killRoleEvent);
                break;
            case BattleEventType.ChangeSpirit:
                ProcessChangeSpiritEvent(e.changeSpiritEvent, immediate);
                break;
            case BattleEventType.ChangeEnv:
                yield return ProcessChangeEnvEvent(e.changeEnvEvent, immediate);
                break;
            case BattleEventType.AddRole:
                SpawnRole(e.addRoleEvent);
                break;
            case BattleEventType.DeleteRole:
                DelRole(e.deleteRoleEvent);
                break;
            case BattleEventType.SyncState:
                Sync(e.syncEvent);
                break;
            case BattleEventType.DropItem:
                ProcessDrop(e.dropItemEvent);
                break;
            case BattleEventType.Idle:
                yield return ProcessIdle(e.idleEvent.time, immediate);
                break;
            case BattleEventType.PlayCutscene:
                yield return ProcessPlayCutscene(e.playCutsceneEvent, immediate);
                break;
            case BattleEventType.Scenario:
                // Nested scenario events run in order with the same immediate flag, and the battle
                // resumes after the last one.
                yield return ExcuteBattleEvents(e.scenarioEvent.events, immediate);
                ResumeBattle(false);
                break;
            case BattleEventType.PlayStoryContentEvent:
                if (!immediate)
                {
                    yield return ProcessPlayStoryContent(e.playStoryContentEvent);
                }

                ResumeBattle(false);
                break;
            case BattleEventType.RoleActionEvent:
                ProcessRoleAction(e.roleActionEvent);
                break;
            case BattleEventType.SkillCooldownChangeEvent:
                ProcessSkillCooldown(e.skillCooldownEvent);
                break;
            case BattleEventType.NoticeEvent:
                if (e.noticeEvent != null)
                {
                    Utils.CenterNotice(StrDictionary.GetServerDictionaryFormatString(e.noticeEvent.notice), false);
                }

                break;
            case BattleEventType.ChangeSkills:
                ProcessChangeSkills(e.changeSkillsEvent);
                break;
            case BattleEventType.ParallelEvent:
                yield return ProcessParallelEvents(e.parallelEvent, immediate);
                break;
            case BattleEventType.PauseEx:
                if (!immediate)
                {
                    yield return ProcessPauseEx(e.playCutsceneEvent);
                }

                ResumeBattle(false);
                break;
            case BattleEventType.Bubble:
                ProcessBubble(e.bubbleEvent);
                break;
            case BattleEventType.SetAITarget:
                ProcessSetAITarget(e.setAITargetEvent);
                break;
            default:
                LogModule.WarningLog("Not support BattleEvent:" + type, true);
                break;
        }
    }

    /// <summary>
    /// Runs events one after another, each finishing before the next starts; a null list does
    /// nothing.
    /// </summary>
    public virtual IEnumerator ExcuteBattleEvents(List<BattleEvent> events, bool immediate)
    {
        if (events == null)
        {
            yield break;
        }

        foreach (var e in events)
        {
            yield return ExcuteBattleEvent(e, immediate);
        }
    }

    /// <summary>
    /// Fires events without waiting on them. A UseSkill event whose caster exists and whose skill
    /// has a positive Time, and every ParallelEvent, get their own coroutine and overlap with later
    /// events; the rest complete at once. UseSkill events lacking skill data or a caster are
    /// dropped.
    /// </summary>
    public void ExcuteBattleEvents(List<BattleEvent> events)
    {
        foreach (var e in events)
        {
            var type = (BattleEventType)e.type;
            var needPrecess = false;
            if (type == BattleEventType.UseSkill)
            {
                if (e.skillEvent == null)
                {
                    continue;
                }

                var obj = GetObjByRoleID(e.skillEvent.casterID);
                if (obj == null)
                {
                    continue;
                }

                if (e.skillEvent.usedSkillID > 0)
                {
                    var tabSkillEx = TableManager.GetSkillExByID(e.skillEvent.usedSkillID, 0);
                    if (tabSkillEx != null && tabSkillEx.Time > 0.0f)
                    {
                        needPrecess = true;
                    }
                }
            }
            else if (type == BattleEventType.ParallelEvent)
            {
                needPrecess = true;
            }

            if (needPrecess)
            {
                StartCoroutine(ExcuteBattleEvent(e, false));
            }
            else
            {
                ExcuteBattleEventImm(e);
            }
        }
    }

    public virtual IEnumerator ProcessUseSkillEvent(BattleEvent e, bool immediate)
    {
        var sk = e.skillEvent;
        var obj = GetObjByRoleID(sk.casterID);
        // Without a caster, or in immediate mode, the events inside each hit result are applied at
        // once with no animation.
        if (obj == null || immediate)
        {
            foreach (var h in sk.hits)
            {
                foreach (var hr in h.hitResults)
                {
                    ExcuteBattleEventsImm(hr.events);
                }
            }

            yield break;
        }

        // The caster's hit state is broken before casting.
        obj.BreakHitState();
        var ret = sk.usedSkillID > 0 && obj.CastSkill(sk.usedSkillID, sk.hits, sk.targetID);
        // If the cast fails or the skill ID is not positive, the hit results are applied
        // instantly, the same as in the fallback above.
        if (!ret)
        {
            foreach (var h in sk.hits)
            {
                foreach (var hr in h.hitResults)
                {
                    ExcuteBattleEventsImm(hr.events);
                }
            }
        }
        else
        {
            obj.OnUseSkill(sk.usedSkillID);
            var target = GetObjByRoleID(sk.targetID);
            if (target != null)
            {
                SetWatchTarget(target.ObjTransform);
                if (obj.CurSkill != null && obj.CurSkill.HitDeadFlyParam() != null)
                {
                    // The death-fly parameter stays on the target only while the skill plays and
                    // is cleared after the wait.
                    target.HitDeadParam = obj.CurSkill.HitDeadFlyParam();
                }
            }

            if (obj.BattleRoleData != null && !obj.BattleRoleData.IsHeroCard())
            {
                // Only non-hero casters trigger the hero reaction; our hero reacts to our side and
                // the enemy hero reacts to the opposite side.
                if (obj.BattleRoleData.Side == OurSide)
                {
                    if (OurHeroObj != null)
                    {
                        OurHeroObj.HeroOnOurUseSkill();
                    }
                }
                else if (obj.BattleRoleData.Side == OppositeSide)
                {
                    if (EnemyHeroObj != null)
                    {
                        EnemyHeroObj.HeroOnOurUseSkill();
                    }
                }
            }

            // The wait can end early on fast-forward or a state change, so an unfinished skill is
            // stopped before cleanup.
            yield return WaitEventDone(obj.IsSkillDone);

            obj.ClearCurrSkillHit();
            if (!obj.IsSkillDone())
            {
                obj.StopSkill();
            }

            if (target != null)
            {
                target.HitDeadParam = null;
            }

            obj.OnSkillEnd();
        }

        // A hero skill during RoundBegin needs the follow-up refresh.
        if (State == ClientBattleState.RoundBegin && obj == OurHeroObj)
        {
            RefreshAfterHeroSkill();
        }
    }

    public virtual void ProcessImpactEvent(ImpactsChangeEvent e)
    {
        var obj = GetObjByRoleID(e.ownerID);
        if (obj == null)
        {
            return;
        }

        if (obj.BattleRoleData == null)
        {
            return;
        }

        // Only a higher sequence replaces the impacts, so duplicate or stale events are ignored.
        // Example: ImpactSeq 5 ignores seq 5 and accepts seq 6. The list is replaced entirely,
        // null entries are dropped, and null infos gives an empty list.
        if (obj.BattleRoleData.ImpactSeq < e.seq)
        {
            obj.BattleRoleData.ImpactSeq = e.seq;
            var infos = new List<ImpactInfo>();
            if (e.infos != null)
            {
                foreach (var u in e.infos)
                {
                    if (u == null || u.info == null)
                    {
                        continue;
                    }

                    infos.Add(u.info);
                }
            }

            obj.BattleRoleData.Impacts = infos;
        }
    }

    public virtual void ProcessRoundAPEvent(RoundAPEvent e)
    {
        foreach (var ap in e.apChanges)
        {
            var obj = GetObjByRoleID(ap.roleID);
            if (obj == null)
            {
                continue;
            }

            // The delta is taken before the overwrite and is used only in the log below. Roles
            // that cannot be found are skipped.
            var deltaAP = ap.newAP - obj.BattleRoleData.AP;
            obj.BattleRoleData.AP = ap.newAP;
            obj.BattleRoleData.ActIndex = ap.newActIndex;
            obj.BattleRoleData.IsWaitingAct = ap.isWaitingAct;
            if (DebugInfo.isLogBattleRoleAp)
            {
                if (!obj.IsShowInActQ)
                {
                    continue;
                }

                // When count is positive the log also shows speed and count.
                if (e.count > 0)
                {
                    LogModule.DebugLog(string.Format("<color=\"{4}\">{0}({1})</color>{2},{3},{5}[{6}x{7}]",
                        obj.BattleRoleData.GetRoleName(), obj.BattleRoleData.RoleID, obj.BattleRoleData.AP,
                        obj.BattleRoleData.ActIndex,
                        obj.BattleRoleData.Side == BattleSide.bs_Blue ? "blue" : "red", deltaAP,
                        obj.BattleRoleData.Speed,
                        e.count), true);
                }
                else
                {
                    LogModule.DebugLog(string.Format("<color=\"{4}\">{0}({1})</color>{2},{3},{5}",
                        obj.BattleRoleData.GetRoleName(), obj.BattleRoleData.RoleID, obj.BattleRoleData.AP,
                        obj.BattleRoleData.ActIndex,
                        obj.BattleRoleData.Side == BattleSide.bs_Blue ? "blue" : "red", deltaAP), true);
                }
            }
        }

        if (DebugInfo.isLogBattleRoleAp)
        {
            LogModule.DebugLog("-------------------------------------", true);
        }

        // The action queue UI is refreshed once, after every change is applied.
        if (UIBattle.Ins != null)
        {
            UIBattle.Ins.RefreshActQueue();
        }
    }

    public bool IsChangingEnv { get; set; }

    public virtual IEnumerator ProcessChangeEnvEvent(ChangeEnvEvent e, bool immediate)
    {
        // IsChangingEnv stays true until the wait ends; a non-immediate change waits just over 0.3
        // s, ending earlier on a state change or fast-forward. ProcessChangeEnvTimes increments
        // when each change completes.
        IsChangingEnv = true;
        ChangeEnvId(e.envID, false);
        if (!immediate)
        {
            float timer = 0;
            yield return WaitEventDone(() =>
            {
                timer += Time.deltaTime;

                return timer > 0.3f;
            });
        }

        IsChangingEnv = false;
        ProcessChangeEnvTimes++;
    }

    public virtual void ProcessChangeSpiritEvent(ChangeSpiritEvent e, bool immediate)
    {
        // The spirit value is applied the same way whether or not immediate is set.
        ChangeSpirit(e.cur, e.max);
    }

    public virtual void ProcessHitEvent(HitEvent e)
    {
        // Hits on roles that cannot be found are ignored; BeHit receives the whole event.
        var obj = GetObjByRoleID(e.targetID);
        if (obj == null)
        {
            return;
        }

        obj.BeHit(e);
    }

    #endregion
}

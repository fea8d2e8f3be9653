/*
 * Runs the client side of a battle as a small state machine. InitFSM maps each ClientBattleState
 * to an enter callback and a leave callback. SwitchState runs the old state's leave callback, sets
 * m_State, and then runs the new state's enter callback with the BattleEvent that caused the
 * switch. Entering battle start runs an intro coroutine that waits on the start windows, while a
 * second coroutine plays the voice lines of a complete card set on our side. Round states move the
 * acting role, the camera target and the UI, and open or close the input coroutines, which poll
 * SkillSelected and TargetSelected every frame until both are set. While targets are highlighted,
 * LateUpdate spreads out head pop-ups that overlap.
 */
using System;
using ProtobufPacket;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using ProtobufCS.Game.Battle.Enum;
using ProtobufCS.Game.ServerData.pvestrongholdhard.Message;
using Games.GlobeDefine;
using Games.GlobeDefine.Message;
using Games.LogicObj;
using Game.Role.Action;
using Games.UI;
using Message;
using Object = UnityEngine.Object;
using Table = Games.Table;

public partial class BattleController : MonoBehaviour
{
    /// <summary>
    /// Builds the callback table that SwitchState reads, so this must run before the first
    /// SwitchState call. Only five states are registered. Switching to any other state, such as
    /// BattleEnd, still sets m_State but runs no enter or leave code.
    /// </summary>
    protected void InitFSM()
    {
        Dictionary<ClientBattleState, StateStruct> fsm = new Dictionary<ClientBattleState, StateStruct>();
        
        fsm.Add(ClientBattleState.BattleStart, new StateStruct{ 
            onEnter = OnEnterBattleStart,
            onLeave = OnLeaveBattleStart,
        });
        fsm.Add(ClientBattleState.Prepare, new StateStruct{ 
            onEnter = OnEnterPrepare,
            onLeave = OnLeavePrepare,
        });
        fsm.Add(ClientBattleState.RoundBegin, new StateStruct{ 
            onEnter = OnEnterRoundBegin,
            onLeave = OnLeaveRoundBegin
        });
        fsm.Add(ClientBattleState.Round, new StateStruct{ 
            onEnter = OnEnterRound,
            onLeave = OnLeaveRound,
        });
        fsm.Add(ClientBattleState.WaveStart, new StateStruct{ 
            onEnter = OnEnterWaveStart,
            onLeave = OnLeaveWaveStart
        });

        // The table is built in a local and assigned at the end, so FSM only ever holds the
        // complete set of entries.
        FSM = fsm;
    }
    
    /// <summary>
    /// Does nothing when the target state equals the current one. This means a repeated event for
    /// the same state never runs its enter callback twice. The optional event is handed to the new
    /// state's onEnter and may be null.
    /// </summary>
    protected void SwitchState(ClientBattleState state, BattleEvent e = null)
    {
        ClientBattleState last_state = m_State;
        if (last_state == state) {
            return;
        }
        
        if (FSM.ContainsKey(last_state)) {
            // The leave callback runs before m_State changes, so inside onLeave m_State still
            // reads as the state being left.
            StateStruct stru = FSM[last_state];
            if (stru.onLeave != null) {
                stru.onLeave();
            }
        }
        // The lock button refresh below already sees the new state.
        m_State = state;

        if (UIBattleWidget.Ins != null) {
            UIBattleWidget.Ins.UpdateLockBtn();
        }
        
        // The first switch into RoundBegin or Round starts the battle UI. hasStarted is set only
        // when both UI instances exist. Until it is set, the click handler, ready state and chat
        // window are set up again on every switch into these two states.
        if(m_State == ClientBattleState.RoundBegin
            || m_State == ClientBattleState.Round) {
            if(!hasStarted) {
                if (UIBattle.Ins != null && UIBattleWidget.Ins != null) {
                    UIBattle.Ins.BattleStart(); 
                    UIBattleWidget.Ins.SetActive(true);
                    hasStarted = true;
                }
                
                GameManager.InputManager.onClickObj = OnClickObj;

                UpdateCharReadyState();
                
                BattleChatController.Show();
            }
        }

        // The enter callback runs last, after m_State and the one-time start setup, so enter
        // handlers can rely on both.
        if (FSM.ContainsKey(state)) {
            StateStruct stru = FSM[state];
            if (stru.onEnter != null) {
                stru.onEnter(e);
            }
        }
    }
    
    /// <summary>
    /// The intro coroutine runs across many frames. Its own final step replays the round UI for
    /// whichever state the battle has reached by then.
    /// </summary>
    protected virtual void OnEnterBattleStart(BattleEvent e)
    {
        ClearRolePrepare();
        StartCoroutine(_BattleStart(e));
        if(IsAuto) {
            SendAuto();
        }
    }

    /// <summary>
    /// Runs the start presentation step by step. Each branch shows a window, yields every frame
    /// until the window reports it is done, and only then moves on. The card set voice coroutine is
    /// started first and runs alongside all of these waits.
    /// </summary>
    protected virtual IEnumerator _BattleStart(BattleEvent e)
    {
        StartCoroutine(_BattleStartCardSetSound(e));
        
        if(null != GameManager.CurScene) {
            GameManager.CurScene.PlaySceneMusic();
        }
        if(SwitchEffectMgr.Ins != null) {
            SwitchEffectMgr.Ins.UseEffect(1);
        }
        if(OurHeroObj != null) {
            OurHeroObj.HeroOnBattleStart();
        }
        if(EnemyHeroObj != null) {
            EnemyHeroObj.HeroOnBattleStart();
        }

        //NOTE: 战斗开始表现
        if (BattleRetType == 9)
        {
            while (GameManager.PlayerDataPool.MeleeGeneric.CachedPacket == null)
            {
                yield return null;
            }

            UIManager.ShowUI(UIInfo.MeleeBattleStart, null, null, UIStack.StackType.None);

            while (UIControllerBase<MeleeBattleStart>.Instance() == null)
            {
                yield return null;
            }
            while (!UIControllerBase<MeleeBattleStart>.Instance().IsFinish)
            {
                yield return null;
            }
            UIManager.CloseUI(UIInfo.MeleeBattleStart);
        }
        
        // For BattleRetType 10 or 23, the window closes itself. The loop waits first for the
        // instance to appear and then for it to become null again.
        if (BattleRetType == 10 || BattleRetType == 23)
        {
            while (ArenaBattleStartWindow.m_Packet == null)
            {
                yield return null;
            }
            
            UIManager.ShowUI(UIInfo.ArenaBattleStart, null, null, UIStack.StackType.None);

            while (ArenaBattleStartWindow.Instance == null)
            {
                yield return null;
            }
            while (ArenaBattleStartWindow.Instance != null)
            {
                yield return null;
            }
        }

        {
            // An event with a non-default environment takes the UIBattleStartNew path and records
            // startTargetEnvId, which OnLeaveBattleStart applies if the change never happened.
            // Otherwise startTargetEnvId is set to -1, which marks that no environment is pending.
            BattleStartEvent bse = e.battleStartEvent;
            if (bse != null && !bse.hasDefaultEnv)
            {
                startTargetEnvId = bse.envID;
                UIManager.ShowUI(UIInfo.UIBattleStartNew, null, null, UIStack.StackType.None);
                while (UIBattleStartNew.Ins == null)
                {
                    yield return null;
                }

                // This callback runs from inside the start window. When the current environment is
                // the same as the target, or of the same type, it skips the transition. In that
                // case it only plays the FLOWER2 screen effect for 3 seconds, and only on devices
                // above middle quality that have an effect camera.
                UIBattleStartNew.Ins.doChangeEnv = () => {

                    //如果同一环境，不播放转换动画
                    if (GameManager.EnvManager != null)
                    {
                        if (GameManager.EnvManager.CurEnvId == bse.envID ||
                            EnvironmentManager.IsSameEnvType(GameManager.EnvManager.CurEnvId, bse.envID))
                        {
                            if (Display.BetterThenMiddle()
                                && GameManager.CurScene != null
                                && GameManager.CurScene.EnvEffectCamera != null)
                            {
                                GameManager.CurScene.EnvEffectCamera.SetEffect(GlobeDefine.SCREEN_EFFECT.FLOWER2, true, 3f);
                            }
                            return;
                        }                       
                    }                    

                    StartCoroutine(ProcessChangeEnvEvent(new ChangeEnvEvent() {envID = bse.envID}, false));
                };

                // Yielding the Play coroutine holds the intro here until the window animation has
                // finished.
                yield return UIBattleStartNew.Ins.Play(bse.count0, bse.count1, bse.envID);
            }
            else
            {
                startTargetEnvId = -1;
                UIManager.ShowUI(UIInfo.UIBattleStart, null, null, UIStack.StackType.None);
                while (UIBattleStart.Ins == null)
                {
                    yield return null;
                }
                while (!UIBattleStart.Ins.IsFinish())
                {
                    yield return null;
                }
                UIManager.CloseUI(UIInfo.UIBattleStart);
            }
        }

        if (UIBattleWidget.Ins != null)
        {
            UIBattleWidget.Ins.SetActive(true);
        }
        if (CurBattleController != null)
        {
            CurBattleController.HideBattleCharSpeedSort();
        }
        
        // If the battle UI has gone away during the intro, the coroutine ends and leaves
        // hasStarted and the round UI untouched.
        if(UIBattle.Ins == null) {
            yield break;
        }
        
        UIBattle.Ins.BattleStart();
        
        hasStarted = true;

        // The state may have moved on to RoundBegin or Round while the intro was waiting. The
        // matching UI call is repeated here because the round enter callback may already have run.
        switch (m_State) {
        case ClientBattleState.RoundBegin:
            UIBattle.Ins.OnRoundBegin(CurRoundRoleID, roundCount);
            break;
        case ClientBattleState.Round:
            UIBattle.Ins.OnRound(CurRoundRole, roundCount);
            break;
        }

        UpdateCharReadyState();
    }

    /// <summary>
    /// Finds complete card sets on our side and plays their voice lines in order. The coroutine
    /// ends early when no set is complete, when the battle ends, or when the list runs out.
    /// </summary>
    protected virtual IEnumerator _BattleStartCardSetSound(BattleEvent e)
    {
        List<Obj_Char> objOurSide = new List<Obj_Char>();
        GetObjBySide(objOurSide, OurSide);
        List<int> cardIds = new List<int>();
        for (int i = 0; i < objOurSide.Count; ++i)
        {
            // Only entries with role data and a CardId of 0 or more count as cards present on our
            // side.
            if (objOurSide[i] == null ||
                objOurSide[i].BattleRoleData == null ||
                objOurSide[i].BattleRoleData.CardId <= -1)
            {
                continue;
            }
            cardIds.Add(objOurSide[i].BattleRoleData.CardId);
        }

        //收集完整的皮肤组合
        Dictionary<int, List<int>> cardSet = new Dictionary<int, List<int>>();
        for (int i = 0; i < cardIds.Count; ++i)
        {
            // Each card looks up its own set row. A card can share a set with another card, so two
            // cards may produce the same set.
            Table.Tab_CardSet curSet = Table.TableManager.GetCardSetByID(cardIds[i], 0);
            if (curSet == null)
            {
                continue;
            }
            
            //自己和套装内其他的Id，排重，加上自己
            List<int> setIds = new List<int>();
            setIds.Add(curSet.Id);
            // Member ids below 0 are treated as empty slots and skipped.
            for (int k = 0; k < curSet.getCardIdCount(); ++k)
            {
                if (curSet.GetCardIdbyIndex(k) <= -1)
                {
                    continue;
                }
                
                if (setIds.Contains(curSet.GetCardIdbyIndex(k)))
                {
                    continue;
                }

                setIds.Add(curSet.GetCardIdbyIndex(k));
            }
            //升序排列
            setIds.Sort();
            
            //重复的皮肤套装，忽略
            if (cardSet.ContainsKey(setIds[0]))
            {
                continue;
            }

            cardSet[setIds[0]] = setIds;
        }

        //检查皮肤完整性，用Id列表看就好
        List<int> setIds1 = new List<int>();
        // A set counts only if every id in its list is one of our cardIds. For [3,5,7], cards 3, 5
        // and 7 must all be on the field.
        foreach (KeyValuePair<int,List<int>> kv in cardSet)
        {
            bool b = true;
            for (int i = 0; i < kv.Value.Count; ++i)
            {
                if (!cardIds.Contains(kv.Value[i]))
                {
                    b = false;
                    break;
                }
            }

            if (b)
            {
                setIds1.Add(kv.Key);
            }
        }

        //没有合格的皮肤套装，直接结束
        if (setIds1.Count <= 0)
        {
            yield break;
        }
        
        //如果合格的皮肤套装有多个，随机选一个
        int nIdx = UnityEngine.Random.Range(0, setIds1.Count);
        //播放这个套装内的语音
        List<int> cardids1 = null;
        if (!cardSet.ContainsKey(setIds1[nIdx]))
        {
            yield break;
        }
        cardids1 = cardSet[setIds1[nIdx]];
        
        //排好序的语音列表
        List<Table.Tab_CardSetSound> sounds = new List<Table.Tab_CardSetSound>();
        // A card without a sound row, or whose row has a negative CardSetSoundID, adds no line.
        // The list can therefore be shorter than the set.
        for (int k = 0; k < cardids1.Count; ++k)
        {
            Table.Tab_CardSetSound tab = Table.TableManager.GetCardSetSoundByID(cardids1[k], 0);
            if (tab == null || tab.CardSetSoundID <= -1)
            {
                continue;
            }
            
            sounds.Add(tab);
        }
        //语音库排序
        sounds.Sort((a, b) =>
        {
            if (a == null && b == null)
            {
                return 0;
            }
            if (a == null)
            {
                return 1;
            }
            if (b == null)
            {
                return -1;
            }
            if (a.CardSetSoundPriority != b.CardSetSoundPriority)
            {
                return a.CardSetSoundPriority - b.CardSetSoundPriority;
            }

            return a.Id - b.Id;
        });

        int nPlayIdx = 0;//当前播放的序号
        bool bPlaying = false;//是否开始播放
        float fLength = 0f;//播放时长=语音本身+语音后的延迟
        //播放语音
        
        do 
        { 
            //战斗结束了，跳出coroutine
            if (m_State == ClientBattleState.BattleEnd)
            {
                break;
            }
            //播放完了，跳出coroutine
            if (nPlayIdx >= sounds.Count)
            {
                break;
            }

            bPlaying = false;
            fLength = 0f;
            //播放
            bool bPlay = GameManager.SoundManager.PlayRealSound(sounds[nPlayIdx].CardSetSoundID,
                false,
                delegate (int nSoundId)
                    {
                        bPlaying = true;
                        SoundClip clip = GameManager.SoundManager.GetSoundClipExist(nSoundId);
                        if (clip != null && clip.Audioclip != null)
                        {
                            //播放时长有管理器自动算，数值数组上已经代表了延迟播放的时长
                            fLength = clip.Audioclip.length + clip.m_delay;
                            //语音间最短间隔，0.5秒
                            fLength += 0.5f;
                        }
                    }
                );
            //没有开始播放
            while (bPlay && !bPlaying)
            {
                //战斗结束了，跳出coroutine
                if (m_State == ClientBattleState.BattleEnd)
                {
                    // This only leaves the inner wait. The zero-length wait and the increment
                    // still run, and then the BattleEnd check at the top of the outer loop stops
                    // the coroutine.
                    break;
                }
                //顺利的声音管理器会返回bPlaying了
                //如果播放失败了，要等0.1秒，防止因为结果为空造成死循环
                yield return new WaitForSeconds(0.1f);
            }
            //等待播放
            yield return new WaitForSeconds(fLength);
            
            //下一个
            ++nPlayIdx;
            
        } while (nPlayIdx < sounds.Count);

        yield return null;
    }

    /// <summary>
    /// Applies the environment recorded by _BattleStart if the start window's change callback never
    /// reached it, so leaving battle start always ends up in the target environment.
    /// </summary>
    protected virtual void OnLeaveBattleStart()
    {
        if(startTargetEnvId != -1 && CurEnvId != startTargetEnvId) {
            ChangeEnvId(startTargetEnvId, true);
        }
        if(SwitchEffectMgr.Ins != null) {
            SwitchEffectMgr.Ins.UseEffect(2);
        }
        
    }

    /// <summary>
    /// Locks camera dragging for the whole prepare phase. OnLeavePrepare unlocks it.
    /// </summary>
    protected virtual void OnEnterPrepare(BattleEvent e) {
        if (GameManager.CameraManager != null)
        {
            GameManager.CameraManager.IsDragLock = true;
        }
    }

    protected virtual void OnLeavePrepare() {
        if (GameManager.CameraManager != null)
        {
            GameManager.CameraManager.IsDragLock = false;
        }
        
        // Restores white avatar color on darkened characters and destroys the tip bullets. Neither
        // collection is emptied here.
        foreach(var item in darkedObjs) {
            if(item == null) {
                continue;
            }
            item.CharAvatar.SetColor(Color.white);
        }
        foreach(var kv in ourRoleTipsEffects) {
            SkillBulletMgr.Ins.DestroyBullet(kv.Value);
        }
        
        UIManager.CloseUI(UIInfo.UIBattlePrepare);
        UIManager.CloseUI(UIInfo.UIBattleSetAITarget);
        UIManager.CloseUI(UIInfo.UIBattlePick);
        
        UpdateBattleCharReadyState();
        
        // The click handler goes back to OnClickObj, because the prepare UIs may have replaced it.
        GameManager.InputManager.onClickObj = OnClickObj;
        
        ResetCamera();
        
        //卡牌真改
        GameManager.PlayerDataPool.StoryCopyMaxLvCardChangeManager.OnLeavePrepare();
    }

    /// <summary>
    /// Every object click is routed to SetAITarget, and its result is what the input manager
    /// receives.
    /// </summary>
    bool OnClickObj(Obj_Char objChar, RaycastHit hit, bool isDoubleClick) {
        return SetAITarget(objChar);
    }

    /// <summary>
    /// Returns at once when the event or its roundBeginEvent is missing, which leaves the round
    /// role, counters and input untouched.
    /// </summary>
    protected virtual void OnEnterRoundBegin(BattleEvent be)
    {
        if (be == null)
        {
            return;
        }
        RoundBeginEvent rbe = be.roundBeginEvent;
        if (rbe == null)
        {
            return;
        }

        isHeroActed = false;

        // The round highlight effect is moved from the previous actor to the new one. It is
        // stopped before CurRoundRole is overwritten, because afterwards the old actor is no
        // longer reachable.
        if (CurRoundRole != null) {
            CurRoundRole.StopEffect(GetCurrRoundEffect(CurRoundRole));
        }
        CurRoundRole = GetObjByRoleID(rbe.roundRoleID);

        if (CurRoundRole != null) {
            CurRoundRole.PlayEffect(GetCurrRoundEffect(CurRoundRole));
        } else {
            // A round role that cannot be found and is not in m_DeadRole means the client is out
            // of step. A sync request is sent, except by the Lua and replay controllers.
            if (!m_DeadRole.ContainsKey(rbe.roundRoleID) && !(this is LuaClientBattleCtrl) && !(this is ReplayCtlr))
            {
                CG_REQ_BATTLE_SYNC_PAK syncPacket = new CG_REQ_BATTLE_SYNC_PAK();
                syncPacket.SendPacket();
            }
        }
        CurRoundRoleID = rbe.roundRoleID;
        roundCount = rbe.roundCount;

        if (CurRoundRole != null) {
            // Part objects are reset to their parent's local origin and identity rotation. Whole
            // characters are turned to face the rotation of their battle position.
            if (CurRoundRole.IsParts())
            {
                //把部件该转的都转了
                CurRoundRole.ObjTransform.localPosition = Vector3.zero;
                CurRoundRole.ObjTransform.localRotation = Quaternion.identity;
            }
            else
            {
                //加战斗站位旋转
                if (CurRoundRole.BattleRoleData != null)
                {
                    Transform t = BattlePos.CurBattlePos.GetPos(CurRoundRole.BattleRoleData.BattePosArea,
                        CurRoundRole.BattleRoleData.BattlePos);
                    if (t != null)
                    {
                        CurRoundRole.ObjTransform.rotation = t.rotation;
                    }   
                }
            }
            
            SetWatchTarget(CurRoundRole.ObjTransform);

            if (CurRoundRole.BattleRoleData != null)
            {
                if (CurRoundRole.BattleRoleData.IsHeroCard())
                {
                    // Hero cards have PriorityActIndex reset to -1 at the start of each of their
                    // rounds.
                    CurRoundRole.BattleRoleData.PriorityActIndex = -1;
                }
            }
        }

        if (UIBattle.Ins != null) {
            UIBattle.Ins.OnRoundBegin(CurRoundRoleID, roundCount);
        }

        // Input left over from the previous round is stopped before any new input starts, so only
        // one input coroutine runs at a time.
        StopWaitInput();

        // Input is requested only when the event asks for it and names our UserObjID. In auto mode
        // the controller picks a target, lets the hero act if it can, and then skips instead of
        // waiting.
        if (rbe.isNeedPlayerInput && rbe.userObjId == UserObjID) {
            isRoundInputDone = false;
            if (IsAuto) {
                TryAutoSelAITarget();
                if(IsHeroCouldAct(false)) {
                    ProcessHeroAuto();
                }
                SendSkip();
            }
            else {
                StartWaitInput();
            }
            
        }

        ObjsWatch2();

        //战斗类型27(公会战)达到平局回合数后，显示平局按钮
        if (null != CurBattleController)
        {
            bool bShowTie = false;
            // The tie button appears only when the configured round is above 0. With a value of
            // 30, it shows from round 30 onward, and a value of 0 turns it off.
            if (CurBattleController.BattleRetType == 27 &&
                GlobeVar._GameConfig.m_nGuildBattleTieRound > 0 &&
                roundCount >= GlobeVar._GameConfig.m_nGuildBattleTieRound)
            {
                bShowTie = true;
            }

            if (bShowTie && null != UIBattleWidget.Ins)
            {
                UIBattleWidget.Ins.ShowTieButton();
            }
        }
    }

    /// <summary>
    /// Ends input and the round highlight even if no round event followed, so nothing carries over
    /// into the next state.
    /// </summary>
    protected virtual void OnLeaveRoundBegin()
    {
        StopWaitInput();
        
        if (CurRoundRole != null) {
            CurRoundRole.StopEffect(GetCurrRoundEffect(CurRoundRole));
        }
    }

    /// <summary>
    /// Updates only the counters from the round event. CurRoundRole is kept from OnEnterRoundBegin
    /// and is the role passed to the UI.
    /// </summary>
    protected virtual void OnEnterRound(BattleEvent e) {
        if (e.roundEvent != null)
        {
            CurRoundRoleID = e.roundEvent.roundRoleID;
            
            roundCount = e.roundEvent.roundCount;
            TotalRoundCount = e.roundEvent.totalRoundCount;
        }

        if (UIBattle.Ins != null) {
            UIBattle.Ins.OnRound(CurRoundRole, roundCount);
        }
        
        ObjsWatch2();
    }

    protected virtual void OnLeaveRound() {
        if(CurScene != null && CurScene.FlyTextMgr != null) {
            CurScene.FlyTextMgr.ClearFlyTextDictOnObj();
        }
    }

    /// <summary>
    /// A hero skill still being cast is stopped before the wave changes. The part list is cleared
    /// so the next wave starts with none.
    /// </summary>
    protected virtual void OnEnterWaveStart(BattleEvent e) {
        if (isCastingHeroSkill) {
            StopHeroSkill();
        }
        
        if(e.waveStartEvent != null) {
            waveIndex = e.waveStartEvent.waveIndex;
        }

        if (UIBattle.Ins != null) {
            UIBattle.Ins.OnWaveStart();
        }

        m_AvatarCharParts.Clear();
    }
    
    protected virtual void OnLeaveWaveStart()
    {
        if (UIBattle.Ins != null) {
            UIBattle.Ins.OnWaveStartOver();
        }
    }
    
    /// <summary>
    /// waveIndex is 1-based: wave 1 reads index 0 of the battle row's wave list. A missing battle
    /// or wave row, or a CameraCfg of -1, leaves the camera as it is.
    /// </summary>
    protected void ApplyNewWaveCfg()
    {
        Table.Tab_Battle battleTab = Table.TableManager.GetBattleByID(BattleTabID, 0);
        if (battleTab == null)
        {
            return;
        }
        
        Table.Tab_BattleWave waveTab = Table.TableManager.GetBattleWaveByID(battleTab.GetWavebyIndex(waveIndex - 1), 0);
        if (waveTab == null)
        {
            return;
        }
        if (waveTab.CameraCfg != -1 && GameManager.CameraManager != null) {
            GameManager.CameraManager.InitParam(waveTab.CameraCfg);
            
            // On screens 4:3 or narrower, the camera uses its maximum scale. For example, 1024x768
            // gives 1.333, which uses max scale, while 1920x1080 gives 1.78, which keeps the
            // configured scale. The override sits between InitParam and InitCameraController so
            // that the controller picks it up.
            if((float) Screen.width / Screen.height <= 4f / 3f) {
                GameManager.CameraManager.m_Scale = GameManager.CameraManager.m_ScaleMax;
            }

            GameManager.CameraManager.InitCameraController();
        }
    }
    
    ///////////////////////////////////输入///////////////////////////////////
    public bool isCastingHeroSkill {
        // StartWaitInput and StopWaitInput both check this flag, so they behave differently while
        // a hero skill is being cast.
        get;
        private set;
    }

    /// <summary>
    /// onPress is subscribed at most once and is unsubscribed in StopWaitInput, and onDragOver is
    /// removed only while the input coroutine exists. Calls must pair with StopWaitInput in that light.
    /// </summary>
    protected void StartWaitInput() {
        UICamera.onDragOver += OnDragOver;
        UICamera.onPress -= OnPress;
        UICamera.onPress += OnPress;
        // While a hero skill is being cast, the handlers are attached but no round input coroutine
        // starts.
        if(!isCastingHeroSkill) {
            m_InputCoroutine = StartCoroutine(ProcessPlayerInput());
        }
    }

    /// <summary>
    /// Does nothing while a hero skill is being cast, which keeps the handlers and the selection
    /// made for that skill. Otherwise it clears SkillSelected and LastSkillSelected but leaves
    /// TargetSelected as it is.
    /// </summary>
    protected void StopWaitInput() {
        if (isCastingHeroSkill) {
            return;
        }
        UICamera.onPress -= OnPress;
        if (m_InputCoroutine != null) {
            UICamera.onDragOver -= OnDragOver;
            StopCoroutine(m_InputCoroutine);
            m_InputCoroutine = null;
        }
        
        ClearCanSelEff();

        SkillSelected = -1;
        LastSkillSelected = -1;
    }

    /// <summary>
    /// In auto mode the round is marked done and skipped at once. Otherwise the coroutine waits 0.5
    /// s, shows the role's input UI, and sets isReadyForInput. It then checks every frame until
    /// both a skill and a target are chosen.
    /// </summary>
    protected IEnumerator ProcessPlayerInput() {
        isRoundInputDone = false;
        isReadyForInput = false;
        
        if (IsAuto) {
            isRoundInputDone = true;
            SendSkip();
            yield break;
        }
        SkillSelected = -1;
        TargetSelected = -1;
        LastSkillSelected = -1;

        yield return new WaitForSeconds(0.5f);

        if(!IsAuto && UIBattle.Ins != null && CurRoundRole != null) {
            UIBattle.Ins.OnPlayerRoleInput(CurRoundRole.BattleRoleData);
        }

        isReadyForInput = true;

        //监听输入
        while (true) {
            // Switching to auto while waiting sends a skip and ends the coroutine. In that case
            // SendInput is never called and isRoundInputDone stays false.
            if (IsAuto) {
                SendSkip();
                yield break;
            } else {
                if(SkillSelected != -1 && TargetSelected != -1)
                    break;
            }
            yield return null;
        }

        SendInput();

        isRoundInputDone = true;

    }

    /// <summary>
    /// Works like ProcessPlayerInput for the hero skill, but waits for the UI's CastingHeroSkill
    /// coroutine before accepting input. In auto mode it picks a target and sends hero auto. It
    /// never touches isRoundInputDone.
    /// </summary>
    protected IEnumerator ProcessPlayerHeroInput() {
        isReadyForInput = false;

        SkillSelected = -1;
        TargetSelected = -1;
        LastSkillSelected = -1;

        if (!IsAuto && UIBattle.Ins != null) {
            yield return UIBattle.Ins.CastingHeroSkill(OurHeroObj);
        }
        
        isReadyForInput = true;

        while (true) {
            if (IsAuto) {
                TryAutoSelAITarget();
                SendHeroAuto();
                yield break;
            } else {
                if (SkillSelected != -1 && TargetSelected != -1) {
                    break;
                }

                yield return null;
            }
        }

        SendHeroInput();
    }
    
    /// <summary>
    /// The AOE effect and the virtual dead role are rebuilt only when the chosen skill differs from
    /// the previous one. Valid targets are refreshed on every call. LastSkillSelected is updated
    /// last so the comparison uses the old value.
    /// </summary>
    public void SelectSkill(int index, Obj_Char obj) {
        SkillSelected = index;
        if(LastSkillSelected != SkillSelected) {
            ClearCanSelEff();
            PlayAOETipsEffect(obj);
            TryCreateVirtualDeadRole(obj);
        }
        RefreshValidTargets(obj);
        LastSkillSelected = SkillSelected;
    }

    //刷新技能的选择目标提示气泡
    public void RefreshValidTargets(Obj_Char obj) {
        // Highlights from the last list are cleared first, so a target that is not valid for the
        // new skill stops looking selectable.
        if(m_LastValidTargets != null) {
            for(int i = 0; i < m_LastValidTargets.Count; i++) {
                var target = m_LastValidTargets[i];
                if(target != null) {
                    target.SetSelectable(false, obj);
                }
            }
        }
        // A null result stores null, and LateUpdate then stops laying out head pop-ups.
        m_LastValidTargets = GetSkillValidTargets(obj, SkillSelected);
        if(m_LastValidTargets == null) {
            return;
        }
        for(int i = 0; i < m_LastValidTargets.Count; i++) {
            if(null != m_LastValidTargets[i]) {
                var target = m_LastValidTargets[i];
                target.SetSelectable(true, obj);
            }
        }
    }
    
    /// <summary>
    /// Lays out the head pop-ups of the current valid targets every frame. Any null target or
    /// missing head info ends the frame's layout early. The distance, index and position lists only
    /// grow and are reused between frames.
    /// </summary>
    void LateUpdate() {
        if(m_LastValidTargets == null || null == UIBattle.Ins) {
            return;
        }
        int count;
        if((count = m_LastValidTargets.Count) == 0) {
            return;
        }

        Camera camera = CameraPipeline.MainOrFirstCamera;
        if (null == camera)
        {
            return;
        }
        
        Vector3 cameraPos = camera.transform.position;
        int i;
        for (i = 0; i < count; ++i) {
            if(null == m_LastValidTargets[i]) {
                return;
            }
            BattleHeadInfoLogic infoLogic = m_LastValidTargets[i].BattleHeadInfoLogic;
            if(null == infoLogic || null == infoLogic.BindObjChar) {
                return;
            }

            infoLogic.HeadPopRefreshFlag = 0;

            // A target with no pop container or a hidden selector icon gets distance 0. It
            // therefore sorts as nearest and takes no part in the overlap checks.
            float pop_distance = (null == infoLogic.m_headPopContainer || !infoLogic.selectorIcon.gameObject.activeInHierarchy)
                ? 0 : Vector3.Distance(infoLogic.BindObjChar.ObjTransform.position, cameraPos);
            if(m_TargetPopDistance.Count <= i) {
                m_TargetPopDistance.Add(pop_distance);
                m_TargetPopIdx.Add(i);
                m_TagetPopIdx2.Add(-1);
                m_TargetPopVec.Add(new Vector3());
            } else {
                m_TargetPopIdx[i] = i;
                m_TargetPopDistance[i] = pop_distance;
                m_TagetPopIdx2[i] = -1;
            }
        }
        // A selection sort orders m_TargetPopIdx by camera distance, nearest first. For example,
        // distances [5,2,8] give the order [1,0,2].
        for(i = 0; i < count - 1; ++i) {
            int nearIndex = i;
            for(int j = i + 1; j < count; ++j) {
                if(m_TargetPopDistance[m_TargetPopIdx[j]] < m_TargetPopDistance[m_TargetPopIdx[nearIndex]]) {
                    nearIndex = j;
                }
            }
            if(nearIndex != i) {
                int temp = m_TargetPopIdx[nearIndex];
                m_TargetPopIdx[nearIndex] = m_TargetPopIdx[i];
                m_TargetPopIdx[i] = temp;
            }
        }

        Transform parent = m_LastValidTargets[0].BattleHeadInfoLogic.transform.parent;
        int index = 0;
        for(i = 0; i < count - 1; ++i) {
            int min_index = m_TargetPopIdx[i];
            BattleHeadInfoLogic infoLogic1 = m_LastValidTargets[min_index].BattleHeadInfoLogic;
            if(null == infoLogic1.m_headPopContainer || !infoLogic1.selectorIcon.gameObject.activeInHierarchy) {
                continue;
            }
            Vector3 p1 = parent.InverseTransformVector(infoLogic1.selectorIcon.position);
            // Each farther target whose selector icon lies within m_battleHeadSpace of a nearer
            // one gets flag 2 and a visible pop. The nearer one gets flag 1 only if it is not
            // already 2. Flagged targets are skipped as the farther side of later pairs, so each
            // is added only once.
            for(int j = i + 1; j < count; ++j) {
                int min_index2 = m_TargetPopIdx[j];
                BattleHeadInfoLogic infoLogic2 = m_LastValidTargets[min_index2].BattleHeadInfoLogic;
                if(infoLogic2.HeadPopRefreshFlag > 0
                    || null == infoLogic2.m_headPopContainer
                        || !infoLogic2.selectorIcon.gameObject.activeInHierarchy) {
                    continue;
                }
                Vector3 p2 = parent.InverseTransformVector(infoLogic2.selectorIcon.position);
                if(Vector3.Distance(p1, p2) < UIBattle.Ins.m_battleHeadSpace) {
                    if(infoLogic1.HeadPopRefreshFlag == 0) {
                        infoLogic1.HeadPopRefreshFlag = 1;
                    }
                    infoLogic2.HeadPopRefreshFlag = 2;
                    infoLogic2.SetVisibleHeadPop(true);
                    Transform trans2 = infoLogic2.m_headPopTransf;
                    trans2.localPosition = Vector3.zero;
                    m_TargetPopVec[min_index2] = parent.InverseTransformVector(trans2.position);
                    // Inserts the new pop into m_TagetPopIdx2 ordered by x. If no entry has a
                    // larger x, the slot at index is still -1 and the pop is appended there.
                    for(int k = 0; k < index; ++k) {
                        Vector3 position = m_TargetPopVec[m_TagetPopIdx2[k]];
                        if (position.x > m_TargetPopVec[min_index2].x) {
                            for(int idx = index; idx > k; --idx) {
                                m_TagetPopIdx2[idx] = m_TagetPopIdx2[idx - 1];
                            }
                            m_TagetPopIdx2[k] = min_index2;
                            break;
                        }
                    }
                    if(m_TagetPopIdx2[index] < 0) {
                        m_TagetPopIdx2[index] = min_index2;
                    }
                    ++index;
                }
            }
            if(infoLogic1.HeadPopRefreshFlag != 2) {
                infoLogic1.SetVisibleHeadPop(false);
            }
        }
        // After the loop, i is count-1 and points to the farthest target, which the loop never
        // hides. It is hidden here unless it was flagged 2.
        int i2 = m_TargetPopIdx[i];
        if(null != m_LastValidTargets[i2]) {
            if(m_TargetPopDistance[i2] > 0) {
                BattleHeadInfoLogic infoLogic1 = m_LastValidTargets[i2].BattleHeadInfoLogic;
                if(infoLogic1.HeadPopRefreshFlag != 2) {
                    infoLogic1.SetVisibleHeadPop(false);
                }
            }
        }

        // Pops next to each other in x order that are closer than m_battleHeadPopMinSpace are
        // pushed apart by the shortfall. For example, a minimum of 60 and a gap of 40 moves the
        // later pop 20 away from the earlier one.
        for(i = 0; i < (index - 1); ++i) {
            int idx2 = m_TagetPopIdx2[i];
            Vector3 temp = m_TargetPopVec[idx2];
            for(int j = i + 1; j < index; ++j) {
                int idx1 = m_TagetPopIdx2[j];
                Vector3 moved2 = m_TargetPopVec[idx1];
                float distance = Mathf.Abs(temp.x - moved2.x);
                float moveDist = UIBattle.Ins.m_battleHeadPopMinSpace - distance;
                if(moveDist > 0) {
                    BattleHeadInfoLogic moved2logic = m_LastValidTargets[idx1].BattleHeadInfoLogic;
                    Transform trans2 = moved2logic.m_headPopTransf;
                    Vector3 pos = trans2.localPosition;
                    if(moved2.x < temp.x) {
                        trans2.localPosition = new Vector3(pos.x - moveDist, pos.y, pos.z);
                    } else {
                        trans2.localPosition = new Vector3(pos.x + moveDist, pos.y, pos.z);
                    }
                    m_TargetPopVec[idx1] = parent.InverseTransformVector(trans2.position);
                }
            }
        }
    }

    /// <summary>
    /// Clears the previous AOE hint before drawing a new one. It is stopped through the scene when
    /// there is one, and destroyed directly when there is not.
    /// </summary>
    private void PlayAOETipsEffect(Obj_Char role) {
        if (m_AOETipsEff != null) {
            if (CurScene != null) {
                CurScene.StopEffect(m_AOETipsEff);
            }
            else {
                DestroyImmediate(m_AOETipsEff);
            }

            m_AOETipsEff = null;
        }

        Table.Tab_SkillBase skillTab;
        Table.Tab_SkillEx skillEx;
        if (GetSkillTab(role, SkillSelected, out skillTab, out skillEx)) {
            if (skillTab == null) {
                return;
            }

            // Skills with Range above 1 set isAOE and mark a whole side. TargetType 2 puts
            // OurAOESelectedEffID on our side's corner: left-bottom when we are blue, right-top
            // otherwise. Any other type puts EnemyAOESelectedEffID on the opposite corner.
            if (skillTab.Range > 1) {
                isAOE = true;

                if (SkillBulletMgr.Ins != null && BattlePos.CurBattlePos != null && CurScene != null) {
                    if (skillTab.TargetType == 2) {
                        BattlePos.BattleAreaType area = (OurSide == BattleSide.bs_Blue)
                            ? BattlePos.BattleAreaType.Role_0_LeftBottom
                            : BattlePos.BattleAreaType.Role_5_RightTop;
                        Transform pos_lb = BattlePos.CurBattlePos.GetPos(area);
                        m_AOETipsEff = CurScene.PlayEffect(OurAOESelectedEffID, pos_lb.position, true);
                    } else {
                        BattlePos.BattleAreaType area = (OurSide == BattleSide.bs_Blue)
                            ? BattlePos.BattleAreaType.Role_5_RightTop
                            : BattlePos.BattleAreaType.Role_0_LeftBottom;
                        Transform pos_rt = BattlePos.CurBattlePos.GetPos(area);
                        m_AOETipsEff = CurScene.PlayEffect(EnemyAOESelectedEffID, pos_rt.position, true);
                    }
                }
            }
        }
    }

}

/*
 * Runs a battle on the client inside a LuaBattleCore and drives it with coroutines. Each step of
 * the core (prepare, start, wave, round, over) is followed by pulling its message and waiting for
 * the resulting presentation events to finish. Player commands and hero acts are pushed straight
 * into the core, and Wave drains their output while it waits for the next round. At the end the
 * controller builds the battle record. Online, it may re-check the record with LuaBattleSimulator
 * before sending the finish packet.
 */
using System;
using System.Collections;
using BattleCore;
using Games;
using Games.GlobeDefine;
using ProtobufPacket;
using UnityEngine;

public class LuaClientBattleCtrl : BattleController
{
    /// <summary>
    /// Created in Init and closed in onDestroy. The coroutines use it without checking for null.
    /// </summary>
    protected BattleCore.LuaBattleCore battleCore;
    private BattleStatus status;
    /// <summary>
    /// Set by PushCMD and cleared in Wave, where it triggers a message pull while the round is on
    /// hold.
    /// </summary>
    private bool hasCastHeroSkill;
    /// <summary>
    /// Once any GM command is pushed, the post-battle re-simulation check is skipped.
    /// </summary>
    private bool hasUseGM;

    /// <summary>
    /// The last finish packet sent. PlayFinish clears it.
    /// </summary>
    public CG_CLT_BATTLE_FINISH_PAK CachedFinPak { get; set; }

    public override void Init()
    {
        base.Init();
        battleCore = new LuaBattleCore(ID);
        // The battle table ID and seed set up the core before any initial data is applied.
        battleCore.BattleInit(BattleTabID, BattleSeed);
        if (InitData != null)
        {
            battleCore.SetBattleInitData(InitData);
        }
    }

    protected override void onDestroy()
    {
        base.onDestroy();
        battleCore.CloseBattle();
        GameManager.L.GC();
    }

    protected override void PushCMD(BattleCmd bcmd)
    {
        if (battleCore == null)
        {
            return;
        }
        battleCore.PushBattleCmd(bcmd);
        hasCastHeroSkill = true;
    }

    public override void SendReady()
    {
        base.SendReady();
        CG_BATTLE_READY_PAK readyPak = new CG_BATTLE_READY_PAK();
        readyPak.data.id = ID;
        readyPak.data.startTimeStamp = Utils.GetTimeStamp();
        readyPak.SendPacket();
        Ready = true;
    }

    protected IEnumerator RecvMsgAndWaitProcess(bool isStateEvent)
    {
        float time;
        // The core returns a duration along with the message. Time spent on the events counts
        // against it, and state steps wait out any remainder. For example, with 1.5 s and events
        // taking 1.0 s, the wait is 0.5 s more.
        var msg = battleCore.PullMsg(out time);
        RecvBattleMsg(msg);
        while (IsEventRunning())
        {
            time -= Time.deltaTime;
            yield return null;
        }
        if (isStateEvent)
        {
            while (time > 0)
            {
                time -= Time.deltaTime;
                yield return null;
            }
        }
    }

    public override Coroutine Run()
    {
        var crt = base.Run();
        StartCoroutine(runBattleLogic());
        return crt;
    }

    public override void RequestPullFullSync()
    {
        if (battleCore == null)
        {
            return;
        }
        var sync = battleCore.PullSyncMsg();
        HandlePullFullSync(sync);
    }

    public override void HandleChangeCardRet(GC_CHANGE_CARD_RET packet)
    {
        base.HandleChangeCardRet(packet);
        if (packet.infos == null)
        {
            return;
        }
        if (InitData.blues.Count <= 0)
        {
            return;
        }
        // Replacement roles go into the first blue entry only. A role is replaced in place when
        // both its position area and position match.
        var wrd = InitData.blues[0];
        foreach (var info in packet.infos)
        {
            if (info.initData == null)
            {
                // The first info without init data ends the method, so later infos are skipped and
                // no message is pulled.
                return;
            }
            if (battleCore == null)
            {
                return;
            }
            battleCore.AddRole(info.initData);
            for (var i = 0; i < wrd.roles.Count; ++i)
            {
                var rd = wrd.roles[i];
                if (rd.battlePosArea == info.initData.battlePosArea
                    && rd.battlePos == info.initData.battlePos)
                {
                    wrd.roles[i] = info.initData;
                    break;
                }
            }
        }
        float time;
        // Pulls the core's output from the added roles so the view shows the change.
        RecvBattleMsg(battleCore.PullMsg(out time));
    }

    public void PushGM(string gmstr)
    {
        hasUseGM = true;
        battleCore.PushGM(gmstr);
        float time;
        RecvBattleMsg(battleCore.PullMsg(out time));
    }

    protected override void PushHeroAct()
    {
        base.PushHeroAct();
        // The core resolves the hero act and returns the skill ID, which is then played on the
        // client.
        var skillId = battleCore.PushHeroAct((int)OurSide, UserObjID);
        ClientDoHeroAct(OurSide, skillId);
    }

    public override void PlayFinish(BattleSide winner, IEnumerator finish)
    {
        CachedFinPak = null;
        base.PlayFinish(winner, finish);
    }

    protected IEnumerator runBattleLogic()
    {
        battleCore.Prepare();
        float time;
        RecvBattleMsg(battleCore.PullMsg(out time));
        // Waits until SendReady sets Ready.
        while (!Ready)
        {
            yield return false;
        }
        battleCore.BattleStart();
        yield return RecvMsgAndWaitProcess(true);
        status = battleCore.GetBattleStatus();
        yield return Wave();
        // winSide -1 means no winner yet. After the first wave, more waves run while waves remain
        // and nobody has won.
        if (status.winSide == -1)
        {
            while (status.waveIndex < status.waveMax)
            {
                yield return Wave();
                if (status.winSide != -1)
                {
                    break;
                }
            }
        }
        battleCore.BattleOver();
        yield return RecvMsgAndWaitProcess(false);
        var record = GetRecord(false);
        // With no record, the scene is left at once.
        if (record == null)
        {
            if (CurScene != null)
            {
                CurScene.QuitScene();
            }
            yield break;
        }
        else if (GameManager.replayingRecord != null)
        {
            yield return new WaitForSeconds(3f);
            Stop();
            if (CurScene != null)
            {
                CurScene.QuitScene();
            }
            yield break;
        }
        else if (!GameManager.m_bOffLineMode)
        {
            while (NetManager.IsDisConnect())
            {
                yield return null;
            }
            // A re-simulation runs only if verification has already failed before and no GM
            // command was used. A mismatch in seed or winner reports a client verification failure
            // and no finish packet is sent.
            if (!hasUseGM && VerifyFailedCount > 0)
            {
                var simData = new BattleSimulateData();
                simData.initData = InitData;
                simData.battleId = BattleTabID;
                simData.battleSeed = BattleSeed;
                simData.cmds = record.cmdRecords;
                var sim = new LuaBattleSimulator(null);
                var simRet = sim.Simulate(simData);
                if (record.result != null && (simRet.seed != record.result.seed || simRet.winSide != record.result.winSide))
                {
                    yield return new WaitForEndOfFrame();
                    VerifyFailed(VerifyFailedType.ClientFailed1);
                    yield break;
                }
            }

            var packet = new CG_CLT_BATTLE_FINISH_PAK();
            packet.data.id = ID;
            packet.data.record = record;
            packet.data.finTimestamp = Utils.GetTimeStamp();
			// Pause time and running time are sent as whole milliseconds, rounded up.
			packet.data.pauseTime = Mathf.CeilToInt(pauseTimeTotal * 1000);
			packet.data.runningTime = Mathf.CeilToInt((RealTime.time - startTime) * 1000);
            packet.SendPacket();
            CachedFinPak = packet;
        }
        else if(record!=null && record.result != null && GameManager.offLineModeBattleFinish != null)
        {
            // In offline mode no packet is sent. The winner is passed to the offline finish
            // callback.
            GameManager.offLineModeBattleFinish((BattleSide)record.result.winSide);
        }
        // record cannot be null here, because the null case ended the coroutine above.
        record.initData = InitData;
        GameManager.PlayerDataPool.m_LastCltBattleRecord = record;
    }

    private IEnumerator Wave()
    {
        battleCore.WaveStart();
        yield return RecvMsgAndWaitProcess(true);
        status = battleCore.GetBattleStatus();
        // Rounds repeat until the wave is cleared. A null status counts as not cleared.
        while (status==null||!status.isWaveClear)
        {
            int atkRoleId;
            battleCore.RoundBegin(out atkRoleId);
            yield return RecvMsgAndWaitProcess(true);
            // While the core holds back the round, any command pushed by the player is processed,
            // and the wave ends early if that produced a winner or cleared the wave.
            while (!battleCore.ShouldStartRound())
            {
                if (hasCastHeroSkill)
                {
                    hasCastHeroSkill = false;
                    yield return RecvMsgAndWaitProcess(true);
                    if (CheckFinish())
                    {
                        yield break;
                    }

                    if (status != null && status.isWaveClear)
                    {
                        yield break;
                    }
                }
                else
                {
                    yield return null;
                }
            }
            battleCore.Round();
            yield return RecvMsgAndWaitProcess(true);
            // Online, the next round waits until the network reconnects.
            while (!GameManager.m_bOffLineMode && NetManager.IsDisConnect())
            {
                yield return null;
            }
            if (CheckFinish())
            {
                yield break;
            }
        }
    }

    private bool CheckFinish()
    {
        status = battleCore.GetBattleStatus();
        // The status is refreshed here so the Wave loop sees the latest isWaveClear.
        return status != null && status.winSide != -1;
    }

    public override BattleRecord GetRecord(bool fullEvents)
    {
        var rd = base.GetRecord(fullEvents);
        if (rd != null)
        {
            // The core's result and command list are added to the base record. These are the
            // values the re-simulation check compares.
            var res = battleCore.GetBattleResult();
            rd.result = res;
            var cmdRcds = battleCore.GetCmdRecords();
            if (cmdRcds != null)
            {
                rd.cmdRecords = cmdRcds.records;
            }
        }
        return rd;
    }
}

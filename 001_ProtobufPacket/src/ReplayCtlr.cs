/*
 * Replays a finished battle from GameManager's queue of cached messages. Each message is released
 * once the time since timeStart reaches its timestamp, and the next one waits until the previous
 * events have finished. PushCMD and PushHeroAct do nothing, so player input has no effect. After
 * the queue empties, the controller waits 3 s and stops. It then re-simulates the replayed record,
 * logs a warning if the seeds differ, and quits the scene.
 */
using BattleCore;
using System.Collections;
using UnityEngine;
using ProtobufPacket;

public class ReplayCtlr : BattleController
{
    public override void Quit()
    {
        if (CurScene != null)
        {
            CurScene.QuitScene();
        }  
    }
    protected override void PushCMD(BattleCmd bcmd) { }

    public override void SendReady()
    {
        base.SendReady();
    }

    protected override void PushHeroAct() { }

    public override Coroutine Run()
    {
        var coroutine = base.Run();
        StartCoroutine(WaitFin());
        return coroutine;
    }

    private IEnumerator WaitFin()
    {
        // Messages are taken from the queue, so this replay can play only once.
        while (GameManager.ReplayEventsMsgCached.Count > 0)
        {
            var msgWithTime = GameManager.ReplayEventsMsgCached.Dequeue();
            while ((Time.time - timeStart) < msgWithTime.time)
            {
                yield return null;
            }
            RecvBattleMsg(msgWithTime.msg);
            while (IsEventRunning())
            {
                yield return null;
            }
        }
        yield return new WaitForSeconds(3f);
        Stop();
        if (GameManager.replayingRecord != null && GameManager.replayingRecord.result != null)
        {
            var simData = new BattleSimulateData();
            simData.initData = InitData;
            simData.battleId = BattleTabID;
            simData.battleSeed = BattleSeed;
            simData.cmds = GameManager.replayingRecord.cmdRecords;
            var sim = new LuaBattleSimulator(null);
            var simRet = sim.Simulate(simData);
            // A seed mismatch is only logged. The replay still ends normally.
            if (GameManager.replayingRecord.result.seed != simRet.seed)
            {
                LogModule.WarningLog(GameManager.replayingRecord.result.seed + "," + simRet.seed, true);
            }
        }
        if (CurScene != null)
        {
            CurScene.QuitScene();
        }  
    }
}

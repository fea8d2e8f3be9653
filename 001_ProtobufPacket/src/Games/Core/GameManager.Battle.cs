/*
 * Enters, leaves and replays battles through the static GameManager. EnterBattle remembers the
 * scene to return to, stores the packet in CurBattlePacket and loads SCENE_BATTLE. LeaveBattle
 * clears that state and returns to the remembered scene, or else to the login scene or the main
 * lobby. ReplayBattle builds its own packet from a saved record and sends it through EnterBattle,
 * after queueing the record's events in ReplayEventsMsgCached. DiffClientServerRecord reads the
 * server's file from the same record path.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Games;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using ProtobufPacket;
using UnityEngine;
using UnityEngine.SceneManagement;

public static partial class GameManager
{
    #region battle
    public static void EnterBattle(GC_ENTER_BATTLE packet)
    {
        if (null == packet)
        {
            return;
        }
        // a client-run battle runs in the Lua battle scripts (LuaBattleCore): without them it is not
        // entered, and the server is told that the player leaves it
        if (packet.battleType == GC_ENTER_BATTLE.BattleType.Client && null == L.Global.Get<BattleCore.LuaBattleCore.NewBattleDel>("NewBattle"))
        {
            // The quit request carries the battle's id. No scene is loaded in this case.
            LogModule.WarningLog("GameManager: battle " + packet.id + " is client-run, and the Lua battle scripts are not loaded", true);
            CG_ASK_QUIT_BATTLE_PAK quit = new CG_ASK_QUIT_BATTLE_PAK();
            quit.data.id = packet.id;
            quit.SendPacket();
            return;
        }
        // The return scene is only set when the player is not already in a battle. Entering a
        // battle from inside another one keeps the scene from before the first battle.
        if (null == CurScene || !CurScene.IsBattle())
        {
            // the fight of a tutorial film goes back to where the film was started from, not to the film
            m_SceneBeforeBattle = null != CurScene && CurScene.GetSceneType() == SCENETYPE.TutorialTV ? LastSceneId : RunningScene;
        }
        CurBattlePacket = packet;
        // Cached events from an earlier battle are dropped before the new battle scene loads.
        EventsMsgCached.Clear();
        EnterGameScene(SCENE_BATTLE, true, true, true);
    }

    public static void LeaveBattle()
    {
        CurBattlePacket = null;
        replayingRecord = null;
        battleRoomInfoCached = null;
        EventsMsgCached.Clear();
        ReplayEventsMsgCached.Clear();
        skipPrepare = false;
        // Values at or below SCENE_LOGIN, including the -1 set here, do not count as a scene to
        // return to. Resetting the field before entering means a second LeaveBattle falls through
        // to the checks below.
        if (m_SceneBeforeBattle > (int)SCENE_DEFINE.SCENE_LOGIN)
        {
            int scene = m_SceneBeforeBattle;
            m_SceneBeforeBattle = -1;
            EnterGameScene(scene);
            return;
        }
        if (m_bOffLineMode && BeforeLoginSceneLogic.IsStoryBeforeLogin)
        {
            EnterLoginScene();
            return;
        }
        EnterMainLobby();
    }

    public static float GetGameSpeed()
    {
        // An out-of-range level falls back to the first speed. For example, a GameSpeedLv of -1 or
        // of SpeedLv.Length both give SpeedLv[0].
        if (GameSpeedLv < 0 || GameSpeedLv >= SpeedLv.Length)
        {
            return SpeedLv[0];
        }
        return SpeedLv[GameSpeedLv];
    }

    public static void SaveReplay(string fileName, bool bForce)
    {
        if (null == BattleController.CurBattleController)
        {
            Utils.CenterNotice("no battle");
            return;
        }
        BattleController.CurBattleController.SaveRecord(fileName, bForce);
    }

    // plays a saved record again; with bCheck the replay's result is checked against the record's
    public static void ReplayBattle(string fileName, bool bCheck)
    {
        string path = BattleController.GetRecordPath(fileName);
        if (!File.Exists(path))
        {
            Utils.CenterNotice("no record " + fileName);
            return;
        }
        BattleRecord record = BattleRecord.Deserialize(File.ReadAllBytes(path));
        // The record is kept in replayingRecord only when bCheck is set.
        replayingRecord = bCheck ? record : null;
        GC_ENTER_BATTLE packet = new GC_ENTER_BATTLE();
        // Because the type is Replay, the client-run Lua check in EnterBattle is skipped.
        packet.battleType = GC_ENTER_BATTLE.BattleType.Replay;
        packet.battleSeed = record.seed;
        packet.battleId = record.battleId;
        packet.initData = record.initData;
        // EnterBattle clears EventsMsgCached but not this queue, so it is emptied here before
        // filling. This keeps events from an earlier replay out of the new one.
        ReplayEventsMsgCached.Clear();
        if (null != record.events)
        {
            foreach (BattleMsgWithTimestamp msg in record.events)
            {
                ReplayEventsMsgCached.Enqueue(msg);
            }
        }
        EnterBattle(packet);
    }

    // compares the last client battle's record with the server's record of the same battle
    public static void DiffClientServerRecord(int battleId)
    {
        BattleRecord client = PlayerDataPool.m_LastCltBattleRecord;
        // For example, battle 12 reads the record file named "server_12".
        string path = BattleController.GetRecordPath("server_" + battleId);
        if (null == client || !File.Exists(path))
        {
            LogModule.WarningLog("DiffClientServerRecord: no records for battle " + battleId, true);
            return;
        }
        BattleRecord server = BattleRecord.Deserialize(File.ReadAllBytes(path));
        // -1 is shown for a record that has no result.
        LogModule.DebugLog(string.Format("DiffClientServerRecord {0}: seed {1}/{2}, win side {3}/{4}", battleId,
            client.seed, server.seed,
            null == client.result ? -1 : client.result.winSide,
            null == server.result ? -1 : server.result.winSide), true);
    }
    #endregion

}

/*
 * Drives a single-player battle that the server simulates: commands and hero acts are sent as
 * packets and nothing runs locally. SendReady sends the ready packet and then sets Ready. A full
 * sync is requested by sending a GM command string.
 */
using BattleCore;
using Games;
using Games.GlobeDefine;
using ProtobufPacket;
using UnityEngine;

public class SinglePlayerCtrl : BattleController
{
    public SinglePlayerCtrl()
        : base()
    { }

    protected override void PushCMD(BattleCmd bcmd)
    {
        CG_SEND_BATTLE_INPUT_PAK packet = new CG_SEND_BATTLE_INPUT_PAK();
        packet.data.id = ID;
        packet.data.cmd = bcmd;
        packet.SendPacket();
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

    protected override void PushHeroAct()
    {
        base.PushHeroAct();
        CG_REQ_HERO_ACT_PAK packet = new CG_REQ_HERO_ACT_PAK();
        packet.data.id = ID;
        packet.SendPacket();
    }
    public override void RequestPullFullSync()
    {
        base.RequestPullFullSync();
        Utils.ProcessGMCmd(",,pullsync");
    }
}

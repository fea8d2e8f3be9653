/*
 * Drives a battle run by the server: commands, hero acts and the ready signal are sent as packets
 * instead of being computed locally. Init sets SpeedLv to 2. SendReady adds the AI target parts
 * only when we are the leader and some parts are set. A full sync is asked for through a GM
 * command string.
 */
using Games;
using ProtobufPacket;

public class MultiplayerCtrl : BattleController
{
	public override void Init()
	{
		base.Init();
		SpeedLv = 2;
	}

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
		if (IsOurLeader()&&AutoAITargetParts.Count>0)
		{
            readyPak.data.autoAITargetParts.AddRange(AutoAITargetParts);    
		}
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

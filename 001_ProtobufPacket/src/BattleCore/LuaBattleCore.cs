/*
 * Wraps a battle that runs in Lua, identified by an integer id, behind ordinary C# methods. The
 * constructor uses XLua to bind each Lua global function to a typed delegate and then calls
 * NewBattle for the id. Every later method passes that id as its first argument. Protobuf messages
 * cross the boundary as byte arrays: requests are serialized with SerializeToBytes before the
 * call, and replies are deserialized from the returned bytes. Both sides must therefore agree on
 * the message layout.
 */
using UnityEngine;
using XLua;
using ProtobufPacket;

namespace BattleCore
{
    public class LuaBattleCore
    {
        /// <summary>
        /// With the CSharpCallLua attribute, XLua generates bridging code so that a Lua function
        /// can be converted to each of these delegate types.
        /// </summary>
        [CSharpCallLua]
        public delegate void BattleStartDel(int id);
        [CSharpCallLua]
        public delegate void WaveStartDel(int id);
        [CSharpCallLua]
        public delegate int RoundBeginDel(int id, out int roleId);
        [CSharpCallLua]
        public delegate void RoundDel(int id);
        [CSharpCallLua]
        public delegate void AddRoleDel(int id, byte[] buffer, int len); //AddRole 传入一个序列化后的 RoleInitData。需要跟lua的反序列化协议一致
        [CSharpCallLua]
        public delegate byte[] PullMsgDel(int id, out float timeNeed); // 返回battle msg 并且不删除,序列化后的 BattleMsg。需要跟lua的反序列化协议一致
        [CSharpCallLua]
        public delegate void InitDel(int id, int battleId, int seed);
        [CSharpCallLua]
        public delegate void LoadWaveFromTabDel(int id, int waveIndex, int side);
        [CSharpCallLua]
        public delegate void NewBattleDel(int id);
        [CSharpCallLua]
        public delegate void CloseBattleDel(int id);
        [CSharpCallLua]
        public delegate byte[] GetBattleStatusDel(int id);
        [CSharpCallLua]
        public delegate void PushBattleCmdsDel(int id, byte[] buffer, int len);
        [CSharpCallLua]
        public delegate void BattleOverDel(int id);
        [CSharpCallLua]
        public delegate void PrepareDel(int id);
        [CSharpCallLua]
        public delegate void SetBattleInitDataDel(int id, byte[] buffer, int len);
        [CSharpCallLua]
        public delegate byte[] PullSyncMsgDel(int id);
        [CSharpCallLua]
        public delegate void PushGMDel(int id, string gmstr);
        [CSharpCallLua]
        public delegate int PushHeroActDel(int id, int side, int userObjId);
        [CSharpCallLua]
        public delegate byte[] GetBattleResultDel(int id);
        [CSharpCallLua]
        public delegate byte[] GetCmdRecordsDel(int id);
        [CSharpCallLua]
        public delegate int ShouldStartRoundDel(int id);

        private BattleStartDel luaBattleStart;
        private WaveStartDel luaWaveStart;
        private RoundBeginDel luaRoundBegin;
        private RoundDel luaRound;
        private AddRoleDel luaAddRole;
        private PullMsgDel luaPullMsg;
        private InitDel luaInit;
        private LoadWaveFromTabDel luaLoadWaveFromTab;
        private NewBattleDel luaNewBattle;
        private CloseBattleDel luaCloseBattle;
        private GetBattleStatusDel luaGetBattleStatus;
        private PushBattleCmdsDel luaPushCmd;
        private BattleOverDel luaBattleOver;
        private PrepareDel luaPrepare;
        private SetBattleInitDataDel luaSetBattleInitData;
        private PullSyncMsgDel luaPullSyncMsg;
        private PushGMDel luaPushGmDel;
        private PushHeroActDel luaPushHeroActDel;
        GetBattleResultDel luaGetBattleResultDel;
        GetCmdRecordsDel luaGetCmdRecordsDel;
        ShouldStartRoundDel luaShouldStartRoundDel;
        int id = 0;
        /// <summary>
        /// The bindings come from GameManager.L, so that Lua environment must already have loaded a
        /// script that defines these globals. Some global names differ from the C# method names:
        /// PushBattleCmd calls PushCMD, and PullSyncMsg calls PullSyncMsgFull.
        /// </summary>
        public LuaBattleCore(int id)
        {
            var luaEnv = GameManager.L;
            luaBattleStart = luaEnv.Global.Get<BattleStartDel>("BattleStart");
            luaWaveStart = luaEnv.Global.Get<WaveStartDel>("WaveStart");
            luaRoundBegin = luaEnv.Global.Get<RoundBeginDel>("RoundBegin");
            luaRound = luaEnv.Global.Get<RoundDel>("Round");
            luaAddRole = luaEnv.Global.Get<AddRoleDel>("AddRole");
            luaPullMsg = luaEnv.Global.Get<PullMsgDel>("PullMsg");
            luaLoadWaveFromTab = luaEnv.Global.Get<LoadWaveFromTabDel>("LoadWaveFromTab");
            luaNewBattle = luaEnv.Global.Get<NewBattleDel>("NewBattle");
            luaCloseBattle = luaEnv.Global.Get<CloseBattleDel>("CloseBattle");
            luaGetBattleStatus = luaEnv.Global.Get<GetBattleStatusDel>("GetBattleStatus");
            luaPushCmd = luaEnv.Global.Get<PushBattleCmdsDel>("PushCMD");
            luaBattleOver = luaEnv.Global.Get<BattleOverDel>("BattleOver");
            luaPrepare = luaEnv.Global.Get<PrepareDel>("Prepare");
            luaSetBattleInitData = luaEnv.Global.Get<SetBattleInitDataDel>("SetBattleInitData");
            luaPullSyncMsg = luaEnv.Global.Get<PullSyncMsgDel>("PullSyncMsgFull");
            luaPushGmDel = luaEnv.Global.Get<PushGMDel>("PushGM");
            luaPushHeroActDel = luaEnv.Global.Get<PushHeroActDel>("PushHeroAct");
            luaGetBattleResultDel = luaEnv.Global.Get<GetBattleResultDel>("GetBattleResult");
            luaGetCmdRecordsDel = luaEnv.Global.Get<GetCmdRecordsDel>("GetCmdRecords");
            luaShouldStartRoundDel = luaEnv.Global.Get<ShouldStartRoundDel>("ShouldStartRound");

            // NewBattle receives the constructor argument directly, and the id field is set only
            // afterwards; until then the field is still 0.
            luaInit = luaEnv.Global.Get<InitDel>("Init");
            luaNewBattle(id);
            this.id = id;
        }
        public void BattleInit(int battleId, int seed)
        {
            // Passes battleId and seed to Lua's Init together with this battle's id; Lua's return
            // value, if any, is not used.
            luaInit(id, battleId, seed);
        }
        public void BattleStart()
        {
            luaBattleStart(id);
        }
        public void WaveStart()
        {
            luaWaveStart(id);
        }
        /// <summary>
        /// Returns Lua's integer result unchanged and fills roleId from Lua's second return value.
        /// </summary>
        public int RoundBegin(out int roleId)
        {
            return luaRoundBegin(id, out roleId);
        }
        public void Round()
        {
            luaRound(id);
        }
        /// <summary>
        /// Serializes the RoleInitData and passes the bytes with their length to Lua.
        /// </summary>
        public void AddRole(RoleInitData initData)
        {
            var buffer = RoleInitData.SerializeToBytes(initData);
            luaAddRole(id, buffer, buffer.Length);
        }
        public BattleMsg PullMsg(out float time)
        {
            var buffer = luaPullMsg(id, out time);
            // The time reported by Lua is divided by 1000 before it is returned, so 1500 from Lua
            // becomes 1.5 here.
            time = time / 1000;

            var battleMsg = BattleMsg.Deserialize(buffer);
            return battleMsg;
        }

        public void CloseBattle()
        {
            luaCloseBattle(id);
        }

        /// <summary>
        /// Each command is serialized and passed to Lua with its length; nothing comes back.
        /// </summary>
        public void PushBattleCmd(BattleCmd cmd)
        {
            var buffer = BattleCmd.SerializeToBytes(cmd);
            luaPushCmd(id, buffer, buffer.Length);
        }

        public BattleStatus GetBattleStatus()
        {
            // Lua returns a serialized BattleStatus, which is decoded here into a new object on
            // every call.
            var buffer = luaGetBattleStatus(id);
            var ret = BattleStatus.Deserialize(buffer);
            return ret;
        }
        public void LoadWaveFromTab(int waveIndex, BattleSide side)
        {
            // Adds 1 to waveIndex before calling Lua, so index 0 reaches Lua as 1. The side is
            // passed as the integer value of its enum.
            luaLoadWaveFromTab(id, waveIndex + 1, (int)side);
        }
        public void BattleOver()
        {
            luaBattleOver(id);
        }
        public void Prepare()
        {
            luaPrepare(id);
        }
        public void SetBattleInitData(BattleInitData datas)
        {
            // Serializes the whole BattleInitData and passes it to Lua with its length.
            var buffer = BattleInitData.SerializeToBytes(datas);
            luaSetBattleInitData(id, buffer, buffer.Length);
        }
        public SyncBattleState PullSyncMsg()
        {
            // Calls the Lua global PullSyncMsgFull and decodes its bytes as a SyncBattleState.
            byte[] buff = luaPullSyncMsg(id);
            return SyncBattleState.Deserialize(buff);

        }
        public void PushGM(string gmstr)
        {
            // Passes the string to Lua's PushGM unchanged.
            luaPushGmDel(id, gmstr);
        }
        public int PushHeroAct(int side,int userObjId)
        {
            // Returns Lua's integer result as is.
            var buffer = luaPushHeroActDel(id, side, userObjId);
            return buffer;
        }

        public BattleResult GetBattleResult()
        {
           // Decodes the bytes from Lua's GetBattleResult as a BattleResult.
           var buffer = luaGetBattleResultDel(id);
            return BattleResult.Deserialize(buffer);
        }

        public CmdRecordList GetCmdRecords()
        {
          // Decodes the bytes from Lua's GetCmdRecords as a CmdRecordList.
          var buffer = luaGetCmdRecordsDel(id);
            return CmdRecordList.Deserialize(buffer);
        }

        public bool ShouldStartRound()
        {
           var ret = luaShouldStartRoundDel(id);
            // Only exactly 1 counts as true; 0, 2 and -1 all give false.
            return (ret == 1);
        }
    }
}

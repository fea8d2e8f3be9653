/*
 * Runs a one-shot battle simulation in Lua. It binds three global functions from the given Lua
 * environment, or from GameManager.L when none is passed, and calls them in sequence through
 * Simulate.
 */
using UnityEngine;
using XLua;
using ProtobufPacket;


namespace BattleCore
{
    public class LuaBattleSimulator
    {
        [CSharpCallLua]
        public delegate void BSM_BeginSimulateDel(byte[] buf, int len);
        [CSharpCallLua]
        public delegate void BSM_EndSimulateDel();
        [CSharpCallLua]
        public delegate byte[] BSM_GetResultDel();

        private BSM_BeginSimulateDel luaBSM_BeginSimulate;
        private BSM_EndSimulateDel luaBSM_EndSimulateDel;
        private BSM_GetResultDel luaBSM_GetResultDel;

        public LuaBattleSimulator(LuaEnv L = null)
        {
            var luaEnv = L == null ? GameManager.L : L;
            luaBSM_BeginSimulate = luaEnv.Global.Get<BSM_BeginSimulateDel>("BSM_BeginSimulate");
            luaBSM_EndSimulateDel = luaEnv.Global.Get<BSM_EndSimulateDel>("BSM_EndSimulate");
            luaBSM_GetResultDel = luaEnv.Global.Get<BSM_GetResultDel>("BSM_GetResult");
        }


        /// <summary>
        /// The order matters here. The input is serialized and passed to BSM_BeginSimulate, then
        /// the result is read through BSM_GetResult and deserialized, and only after that is
        /// BSM_EndSimulate called.
        /// </summary>
        public BattleResult Simulate(BattleSimulateData inputData)
        {
            var buf = BattleSimulateData.SerializeToBytes(inputData);
            luaBSM_BeginSimulate(buf, buf.Length);
            var outResult = BattleResult.Deserialize(luaBSM_GetResultDel());
            luaBSM_EndSimulateDel();
            return outResult;
        }
    }
}

/*
 * Forwards the test-battle finish packet unchanged to TestBattleManager, which does all the
 * handling.
 */
using UnityEngine;
using Networks;
using ProtobufPacket;
using Games.GlobeDefine;
using Games.LogicObj;
using Games;
using Games.Events;

public class GC_TEST_BATTLE_FINISH_Handler
{
    public static void ReceivePacket(GC_TEST_BATTLE_FINISH packet)
    {
        TestBattleManager.HandleTestBattleFinish(packet);
    }
}

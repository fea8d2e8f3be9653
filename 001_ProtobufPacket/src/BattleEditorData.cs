//战斗激发测试接口
using UnityEngine;
using Games;
using Games.GlobeDefine;
using Games.LogicObj;
using ProtobufPacket;



public class BattleEditorData : BattleEditor_Root
{
    void OnEnable()
    {
    }

    public BattleInitData GetBattleData()
    {
        // Returns whatever the base class's Make builds on each call; BeforeLoginSceneLogic stores
        // this result as its shared battle data.
        return Make();
	}
}

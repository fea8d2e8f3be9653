/*
 * Sets the lock state on the data pool for each card battle group in the packet, keyed by the
 * group's tag. A null pool or group list skips everything.
 */
using UnityEngine;
using Games;
using Games.GlobeDefine;
using Games.Items;
using Games.Table;
using ProtobufPacket;

public class GC_UPDATE_CARD_BATTLE_GROUP_Handler
{
    public static void ReceivePacket(GC_UPDATE_CARD_BATTLE_GROUP packet)
    {
        if(GameManager.PlayerDataPool != null 
            && packet.groups != null)
        {
            foreach (CardBattleGroupInfo groupInfo in packet.groups)
            {
                GameManager.PlayerDataPool.SetCardBattleGroupLock(groupInfo.tag, groupInfo.isLock);
            }
        }
    }
}

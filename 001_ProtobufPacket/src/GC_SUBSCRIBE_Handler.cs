/*
 * Applies a subscription change to the player's SubscribedIds, with ids sent as strings. opType 0
 * adds the first id if it is not present, 1 removes the first id, and 2 replaces the whole set
 * with every id that parses. Other opType values change nothing. A null or empty id list returns
 * before any change, and the subscribe window refreshes afterwards if it is open.
 */
using System;
using System.Collections.Generic;
using ProtobufPacket;
using UnityEngine;

/// <summary>
/// 玩家收到预约协议返回
/// </summary>
public class GC_SUBSCRIBE_Handler
{
    public static void ReceivePacket(GC_SUBSCRIBE packet)
    {
        if (packet == null || packet.idList == null || packet.idList.Count == 0)
        {
            return;
        }
        if (packet.opType == 0)
        {
            int subscribedId = 0;
            // Only idList[0] is used here, and a string such as "abc" fails TryParse and is
            // skipped with no message.
            if (int.TryParse(packet.idList[0], out subscribedId))
            {
                if (!GameManager.PlayerDataPool.SubscribedIds.Contains(subscribedId))
                {
                    GameManager.PlayerDataPool.SubscribedIds.Add(subscribedId);
                }
            }
        }
        else if (packet.opType == 1)
        {
            int subscribedId = 0;
            if (int.TryParse(packet.idList[0], out subscribedId))
            {
                if (GameManager.PlayerDataPool.SubscribedIds.Contains(subscribedId))
                {
                    GameManager.PlayerDataPool.SubscribedIds.Remove(subscribedId);
                }
            }
        }
        else if (packet.opType == 2)
        {
            // The list is cleared before parsing, so input "3", "x", "7" leaves only 3 and 7.
            GameManager.PlayerDataPool.SubscribedIds.Clear();
            foreach (var s in packet.idList)
            {
                int subscribedId = 0;
                if (int.TryParse(s, out subscribedId))
                {
                    GameManager.PlayerDataPool.SubscribedIds.Add(subscribedId);
                }
            }
        }
        if (SubscribeController.Inst != null)
        {
            SubscribeController.Inst.Refresh();
        }
    }
}

/*
 * Applies a team-list packet. The pool's cached list is replaced only when a cache already exists,
 * so a null cache stays null. The entry controller, if open, gets the same list.
 */
using UnityEngine;
using ProtobufPacket;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Events;
using Games;

public class GC_TEAM_LIST_Handler
{
    public static void ReceivePacket(GC_TEAM_LIST packet)
    {
        if (GameManager.PlayerDataPool != null 
            && GameManager.PlayerDataPool.CacheTeamList != null)
        {
            GameManager.PlayerDataPool.CacheTeamList = packet.info;
        }
        if (null != TeamUniteEntryController.Ins)
        {
            TeamUniteEntryController.Ins.UpdateTeamList(packet.info);
        }
    }
}

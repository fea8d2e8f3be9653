/*
 * Unpacks a treasure map progress packet into plain values and passes them to the player's
 * treasure map state. Every value starts at a default, and the status decides which fields are
 * read. Empty reads nothing, Begin and OpenBox read only the start question, and any other status
 * also reads the option, the clue list and the end question.
 */
using System;
using System.Collections.Generic;
using ProtobufPacket;

/// <summary>
/// GC_WILDTREASURE_INFO_Handler.cs
/// 同步该玩家角色对应的藏宝图进度 (lua:ReceP/GC_WILDTREASURE_INFO.lua)
/// 
/// </summary>
public class GC_WILDTREASURE_INFO_Handler
{
    public static void ReceivePacket(GC_WILDTREASURE_INFO packet)
    {
        // A null packet, or one without the info block, changes nothing, so the previous treasure
        // state stays in place.
        if (packet == null || !packet.has_WildTreasureInfo)
        {
            return;
        }
        ProtobufPacket.WildTreasureStatusType type=ProtobufPacket.WildTreasureStatusType.WildTreasureStatus_Empty;
        if (packet.WildTreasureInfo.has_WildTreasureStatus)
        {
            type= packet.WildTreasureInfo.WildTreasureStatus;
        }

        int questionId = 0;
        int treasureLevel = 0;
        int option = 0;
        List<int> clueIdList = new List<int>();
        int lastClueId = 0;
        int endQuestionId = 0;
        // assisteId stays ulong.MaxValue and the name stays empty when no assist id is sent.
        ulong assisteId = ulong.MaxValue;
        string assisteIdname = String.Empty;

        if (type != ProtobufPacket.WildTreasureStatusType.WildTreasureStatus_Empty)
        {
            questionId = packet.WildTreasureInfo.StartQuestionId.QuestionId;
            treasureLevel = packet.WildTreasureInfo.StartQuestionId.TreasureLevel;
            if (packet.WildTreasureInfo.StartQuestionId.has_AssistId)
            {
                assisteId = packet.WildTreasureInfo.StartQuestionId.AssistId;
                assisteIdname= packet.WildTreasureInfo.StartQuestionId.AssistName;
            }

            if (type != ProtobufPacket.WildTreasureStatusType.WildTreasureStatus_Begin &&
                type != ProtobufPacket.WildTreasureStatusType.WildTreasureStatus_OpenBox)
            {
                option = packet.WildTreasureInfo.StartQuestionId.Option;
                // Replaces the empty list allocated above with the packet's clue list.
                clueIdList = packet.WildTreasureInfo.WildTreasureClueId;
                lastClueId = packet.WildTreasureInfo.LastClueId;
                endQuestionId = packet.WildTreasureInfo.EndQuestionId.QuestionId;
            }
        }

        GameManager.PlayerDataPool.TreasureMap.ReceiveInfo(type,treasureLevel,questionId, assisteId, assisteIdname, option, clueIdList,
            lastClueId, endQuestionId);
    }
}

/*
 * Passes the whole request, which asks whether to help an inviting player, to the player's
 * treasure map state for handling.
 */
using ProtobufPacket;

/// <summary>
/// GC_WILDTREASURE_STARTQUESTION_TO_HELP_Handler.cs
/// 返回询问玩家是否要帮助接受邀请的玩家 (lua:ReceP/GC_WILDTREASURE_STARTQUESTION_TO_HELP.lua)
/// 
/// </summary>
public class GC_WILDTREASURE_STARTQUESTION_TO_HELP_Handler
{
    public static void ReceivePacket(GC_WILDTREASURE_STARTQUESTION_TO_HELP packet)
    {
        GameManager.PlayerDataPool.TreasureMap.ReveiveAssist(packet);
    }
}

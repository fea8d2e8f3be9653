/*
 * Tells the player's treasure map state that a clue step arrived. The packet's contents are not
 * read.
 */
using ProtobufPacket;

/// <summary>
/// GC_WILDTREASURE_CLUE_FIND_Handler.cs
/// 获取线索 (lua:ReceP/GC_WILDTREASURE_CLUE_FIND.lua)
/// 
/// </summary>
public class GC_WILDTREASURE_CLUE_FIND_Handler
{
    public static void ReceivePacket(GC_WILDTREASURE_CLUE_FIND packet)
    {
        GameManager.PlayerDataPool.TreasureMap.ReceiveStep();
    }
}

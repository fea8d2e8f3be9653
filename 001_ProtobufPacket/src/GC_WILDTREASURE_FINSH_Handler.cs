/*
 * Signals the player's treasure map that the treasure hunt finished, without reading the packet's
 * fields.
 */
using ProtobufPacket;

/// <summary>
/// GC_WILDTREASURE_FINSH_Handler.cs
/// 寻宝结束 (lua:ReceP/GC_WILDTREASURE_FINSH.lua)
/// 寻宝打开奖箱；
/// </summary>
public class GC_WILDTREASURE_FINSH_Handler
{
    public static void ReceivePacket(GC_WILDTREASURE_FINSH packet)
    {
        GameManager.PlayerDataPool.TreasureMap.ReceiveFinsh();
    }
}

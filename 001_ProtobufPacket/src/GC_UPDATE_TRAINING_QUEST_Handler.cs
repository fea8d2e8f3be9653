/*
 * Forwards a training quest update to the player data pool, and drops it silently when no pool
 * exists yet.
 */
using ProtobufPacket;

/// <summary>
/// GC_UPDATE_TRAINING_QUEST_Handler.cs
/// 更新修行任务信息 (lua:ReceP/GC_UPDATE_TRAINING_QUEST.lua)
/// 同时更新屏幕底部主界面任务的内容；
/// </summary>
public class GC_UPDATE_TRAINING_QUEST_Handler
{
    public static void ReceivePacket(GC_UPDATE_TRAINING_QUEST packet)
    {
        GameManager.PlayerDataPool?.HandlePacket(packet);
    }
}

/*
 * Hands a tower copy scene update packet to the player's tower data store.
 */
using ProtobufPacket;

/// <summary>
/// GC_UPDATE_TOWER_COPY_SCENE_Handler.cs
/// 更新试炼场数据处理 (lua:ReceP/GC_UPDATE_TOWER_COPY_SCENE.lua)
/// </summary>
public class GC_UPDATE_TOWER_COPY_SCENE_Handler
{
    public static void ReceivePacket(GC_UPDATE_TOWER_COPY_SCENE packet)
    {
        // If either check fails, the packet is dropped without notice. Nothing is retried or
        // buffered here.
        if (GameManager.PlayerDataPool == null)
            return;
            
        if (GameManager.PlayerDataPool.TowerData == null)
            return;
            
        // 更新试炼场数据
        GameManager.PlayerDataPool.TowerData.Update(packet);
    }
}

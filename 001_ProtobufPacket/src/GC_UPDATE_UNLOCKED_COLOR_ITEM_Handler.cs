/*
 * Stores the unlocked dye color list in player data, then tells an open dye color panel that a
 * purchase succeeded.
 */
using ProtobufPacket;
using Games;
/// <summary>
/// GC_UPDATE_UNLOCKED_COLOR_ITEM_Handler.cs
/// 同步玩家已解锁染色方案 (lua:ReceP/GC_UPDATE_UNLOCKED_COLOR_ITEM.lua)
/// 只有购买成功或者玩家在使用染色方案的时候需要更新
///
/// </summary>
public class GC_UPDATE_UNLOCKED_COLOR_ITEM_Handler
{
    public static void ReceivePacket(GC_UPDATE_UNLOCKED_COLOR_ITEM packet)
    {
        if (GameManager.PlayerDataPool != null)
        {
            GameManager.PlayerDataPool.dyeColorData.HandleUpdateUnlocked(packet);
            // The panel is told only after the data update, and only when a panel instance exists.
            if (UIDyeColorPanel.Ins!=null)
            {
                UIDyeColorPanel.Ins.HandleBuySucc();
            }
        }
    }
}

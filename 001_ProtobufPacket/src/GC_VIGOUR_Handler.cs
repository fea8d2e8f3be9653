/*
 * Applies vigour fields from the server to player data, writing only the fields the packet marks
 * as present.
 */
using ProtobufPacket;

/// <summary>
/// GC_VIGOUR_Handler.cs
/// 德 更新体力值 (lua:ReceP/GC_VIGOUR.lua)
/// 体力是德的另外一种表达方式
/// 只有德值，体力，体力下一次恢复时间同时变化的时候，服务器才会发这两个字端
/// 如果，三个字段都有变化，会发生两次变化
/// 客户端最多发送60次
/// </summary>
public class GC_VIGOUR_Handler
{
    public static void ReceivePacket(GC_VIGOUR packet)
    {
        if (GameManager.PlayerDataPool == null) return;
        // Both guards run before any write, so a missing BaseAttr also blocks the recover time
        // update.
        if (GameManager.PlayerDataPool.BaseAttr == null) return;
        
        // 设置下次恢复时间
        if (packet.has_nextrecovertime)
            GameManager.PlayerDataPool.VigourNextRecoverTime = packet.nextrecovertime;
        
        // 更新体力值
        if (packet.has_vigour)
        {
            // Only a vigour change fires the currency refresh event. A packet that carries only
            // the recover time updates without any UI notification.
            GameManager.PlayerDataPool.BaseAttr.Vigour = packet.vigour;
            
            // 触发货币更新UI
            UIDelegate.OnUpdateCurrency?.Invoke(CurrencyShowItem.CurrencyType.Vigour);
        }
    }
}

/// <summary>
/// Applies the purchase result to ScreenShootBag first, then has any open ScreenShotPSEffectLogic
/// rebuild its effect list from the updated bag.
/// </summary>
public class GC_BUY_SCREENSHOOT_PSITEM_RET_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_BUY_SCREENSHOOT_PSITEM_RET packet)
    {
        GameManager.PlayerDataPool.ScreenShootBag.HandlePacket(packet);

        // 刷新物品表
        if(UIControllerBase<ScreenShotPSEffectLogic>.Instance() != null)
            UIControllerBase<ScreenShotPSEffectLogic>.Instance().RefreshEffectList();
    }
}

/*
 * Passes a single card-love update to the same CardLoveBag.OnPackt, when both the data pool and
 * the bag exist.
 */
using ProtobufPacket;
using Games.GlobeDefine;
using Games.LogicObj;

public class GC_CARDLOVE_UPDATE_ONE_Handler
{
    public static void ReceivePacket(GC_CARDLOVE_UPDATE_ONE packet)
    {
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.CardLoveBag != null)
            GameManager.PlayerDataPool.CardLoveBag.OnPackt(packet);
    }
}

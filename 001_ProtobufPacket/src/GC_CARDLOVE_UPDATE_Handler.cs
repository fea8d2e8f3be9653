/*
 * Passes a card-love update to CardLoveBag.OnPackt when both the data pool and the bag exist;
 * otherwise it is dropped.
 */
using ProtobufPacket;
using Games.GlobeDefine;
using Games.LogicObj;

public class GC_CARDLOVE_UPDATE_Handler
{
    public static void ReceivePacket(GC_CARDLOVE_UPDATE packet)
    {
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.CardLoveBag != null)
            GameManager.PlayerDataPool.CardLoveBag.OnPackt(packet);
    }
}

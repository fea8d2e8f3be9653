/*
 * Sends the deletion to both the card bag and the quartz bag, and fires OnCardChange only after
 * both have been updated.
 */
using Games.GlobeDefine;
using Games.LogicObj;
using ProtobufPacket;

public class GC_CARD_DELETE_Handler
{
    public static void ReceivePacket(GC_CARD_DELETE packet)
    {
        GameManager.PlayerDataPool.PlayerCardBag.HandlePacket(packet);
        GameManager.PlayerDataPool.PlayerQuartzBag.HandlePacket(packet);

        if (UIDelegate.OnCardChange != null)
        {
            UIDelegate.OnCardChange();
        }
    }
}

/*
 * Refreshes each open view affected by a card intimacy change: the card info window's love level
 * and buttons, the intimacy panel's title, call-card state and red dots, and the house scene's
 * gift handling. Each target is skipped when it is not open or is not the current scene.
 */
using ProtobufPacket;

public class GC_CARD_INTIMACY_UPDATE_VIEW_Handler
{
    public static void ReceivePacket(GC_CARD_INTIMACY_UPDATE_VIEW packet)
    {
        if( CardInfoWindow.Instance!=null)
        {
            //更新等级
            CardInfoWindow.Instance.LoveLevel(packet.itemID);
        }
        if (CardInfoWindow.Instance != null)
        {
            CardInfoWindow.Instance.UpdateBtn();
            CardInfoWindow.Instance.CallCardBtnShow();
        }

        if (UIControllerBase<IntimacyController>.Instance() != null)
        { 
            UIControllerBase<IntimacyController>.Instance().UpdateShowTitle();
            UIControllerBase<IntimacyController>.Instance().UpdateCallCardState();
            UIControllerBase<IntimacyController>.Instance().UpdateRed();
        }

        HouseScene scene = GameManager.CurScene as HouseScene;
        if (scene != null)
        {
            scene.HandleCardReceiveGift(packet);
        }
    }
}

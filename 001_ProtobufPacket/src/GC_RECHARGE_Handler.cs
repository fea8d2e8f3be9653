/*
 * Handles recharge packets of two kinds. A buy-goods reply passes its URL parameters to the
 * platform purchase helper, and a config sync fills the two static force-buy fields.
 */
using ProtobufPacket;
using Games.Table;
using ElviLix;

public class GC_RECHARGE_Handler
{
    /// <summary>
    /// Only the config sync branch writes these two fields; until one arrives they stay at 0 and
    /// false.
    /// </summary>
    public static int ForceBuyItemZoneId = 0;
    public static bool OpenForceBuyItemZoneId = false;


    public static void ReceivePacket(GC_RECHARGE packet)
    {      
        if (packet.rechargeType == RECHARGE_TYPE.RECHARGE_BUYGOODS_RET)
        {
            // A purchase starts only when the reply exists, has ret 0 and carries url params.
            if (packet.bugGoodsRet != null && packet.bugGoodsRet.ret == 0 && packet.bugGoodsRet.has_url_params==true)
            {
                PlatformHelper.BuyGoodsServer(packet.bugGoodsRet.url_params);
            }
        }
        else if (packet.rechargeType == RECHARGE_TYPE.RECHARGE_SYNC_CONFIG)
        {
            OpenForceBuyItemZoneId = packet.openForceBuyItemZoneId;
            ForceBuyItemZoneId = packet.forceBuyItemZoneId;
        }
    }

}

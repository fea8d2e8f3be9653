/*
 * On a purchase info reply with no error, starts an SDK recharge for SDK type 1. It uses the order
 * from the server and the price and shop id from the recharge table. Any nonzero error code or
 * other SDK type does nothing after the debug log.
 */
using ProtobufPacket;
using Games;
using Games.Table;

public class GC_REQUEST_PURCHASE_INFO_Handler
{
    public static void ReceivePacket(GC_REQUEST_PURCHASE_INFO packet)
    {
        LogModule.DebugLog(packet.ToString(), true);
        if (packet.errCode == 0)
        {
            int sdkType = packet.sdkType;
            switch (sdkType)
            {
                // Type 1 is the only SDK type with a payment path; any other value falls to
                // default and is ignored.
                case 1:
                    {
                        DoPay(packet);
                        break;
                    }
                default:
                    break;
            }
        }
    }

    public static void DoPay(GC_REQUEST_PURCHASE_INFO packet)
    {
        // With no logged-in user there is no guid to pay under, so the payment stops.
        if (LoginData.user == null)
            return;

        ProtobufPacket._User userData = LoginData.user;
        if (userData == null)
        {
            LogModule.DebugLog("[DoPay]userData is null.", true);
            return;
        }

        // The recharge row is looked up by goodId; without it there is no price or shop id, so the
        // payment stops after a log line.
        Tab_RechargeShop tabRecharge = TableManager.GetRechargeShopByID(packet.goodId, 0);
        if (tabRecharge == null)
        {
            LogModule.DebugLog("[DoPay]tabRecharge is null.", true);
            return;
        }


        LogModule.DebugLog("[DoPay]LoginData.RechargeCallbackUrl:" + LoginData.RechargeCallbackUrl, true);
        // The user guid is passed twice, in the second and eighth arguments. The level comes from
        // the player hero data and the server name from the selected server.
        ElviLix.SDKEventManager.Recharge(
            tabRecharge.Price.ToString(),
            userData.guid.ToString(),
            LoginData.RechargeCallbackUrl,
            "1",
            packet.gameOrderId,
            tabRecharge.ShopId.ToString(),
            tabRecharge.MidasDesc,
            userData.guid.ToString(),
            GameManager.PlayerDataPool.Name,
            GameManager.PlayerDataPool.PlayerHeroData.Level.ToString(),
            packet.gameServerId.ToString(),
            LoginData.selectedServer.serverName);
    }
}

/*
 * Stores the secret shop sent by the server and keeps the HadFreshSecretShop flag that marks a
 * refresh the player has not yet seen.
 */
using UnityEngine;
using Games.LogicObj;
using ProtobufPacket;

public class GC_SYN_SECRETSHOP_INOF_Handler
{
    public static void ReceivePacket(GC_SYN_SECRETSHOP_INOF packet)
    {
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }

        // The prior value is kept so NPC head flags are refreshed only when the flag changes.
        bool hadHad = PlayerData.HadFreshSecretShop;

        if (GameManager.PlayerDataPool.SecretShop == null)
        {
            // The first sync clears the flag. It becomes true only when a later sync arrives while
            // the shop window is closed.
            PlayerData.HadFreshSecretShop = false;
            GameManager.PlayerDataPool.SecretShop = packet.shop;
        }
        else
        {
            GameManager.PlayerDataPool.SecretShop = packet.shop;
            //如果商店界面已经打开 那么这个地方就刷新商店了
            if(null != ShopController.Instance)
            {
                // NeedPlayerEffect is set just for this UpdateShop call and reset right after, so
                // it is false for any later call.
                ShopController.NeedPlayerEffect = packet.isRefresh;
                ShopController.Instance.UpdateShop();
                ShopController.NeedPlayerEffect = false;
            }
            else
            {
                PlayerData.HadFreshSecretShop = true;
            }
        }

        //红点状态变了，刷新npc状态显示
        if (hadHad != PlayerData.HadFreshSecretShop)
        {
            ObjManager.RefreshNpcHeadFlag();
        }
    }
}

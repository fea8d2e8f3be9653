/*
 * Applies the server's replies to emoji shop operations to the player's emoji data and refreshes
 * the shop window if it is open. A successful SYNC replaces the equip list, owned set, pack info
 * and like info. EQUIP or UNEQUIP replace only the equip list, BUY replaces the owned set, and
 * LIKE and PACK_INFO overwrite their data whatever the result. After each equip list change
 * AddDefult puts emoji 1 at the front, and UpdateRightUI runs at the end for every packet.
 */
using System.Collections.Generic;
using ProtobufPacket;

public class GC_EMOJ_RESULT_Handler
{
    public GC_EMOJ_RESULT_Handler()
    {
    }

    /// <summary>
    /// Marks emoji 1 through SetEmoj and builds a new equip list with 1 in front, e.g. [5, 7]
    /// becomes [1, 5, 7]. The list taken from the packet is not modified, because a fresh list
    /// replaces it.
    /// </summary>
    static void AddDefult()
    {
        GameManager.PlayerDataPool.Emojs.SetEmoj(1);
        List<int> arr = new List<int>();
        arr.Add(1);
        for (int i = 0; i < GameManager.PlayerDataPool.Emojs.m_EquipList.Count; i++)
        {
            arr.Add(GameManager.PlayerDataPool.Emojs.m_EquipList[i]);
        }

        GameManager.PlayerDataPool.Emojs.m_EquipList = arr;
    }
    public static void ReceivePacket(GC_EMOJ_RESULT packet)
    {
        if (packet.OpTypeRet == ProtobufPacket.EMOJ_SHOP_OP.SYNC && packet.OpResult==GC_EMOJ_RESULT.EMOJ_SHOP_OP_RET.SUCCESS/*0*/)
        {
            GameManager.PlayerDataPool.Emojs.m_EquipList = packet.EmojEquipList;
            GameManager.PlayerDataPool.Emojs.m_OwnEmoj = packet.EmojOwn;
            GameManager.PlayerDataPool.Emojs.EmojPackInfo = packet.EmojPackInfos;
            GameManager.PlayerDataPool.Emojs.MyLikeInfo = packet.MyLikeInfos;
             AddDefult();
            if (null != EmojShopController.Instance())
                EmojShopController.Instance().UpdateEmojShop();
        }

        if (packet.OpTypeRet == ProtobufPacket.EMOJ_SHOP_OP.EQUIP ||
            packet.OpTypeRet == ProtobufPacket.EMOJ_SHOP_OP.UNEQUIP)
        {
            if (packet.OpResult == GC_EMOJ_RESULT.EMOJ_SHOP_OP_RET.SUCCESS/*0*/)
            {
                GameManager.PlayerDataPool.Emojs.m_EquipList = packet.EmojEquipList;
                AddDefult();
                if (null != EmojShopController.Instance())
                    EmojShopController.Instance().UpdateEmojShop();
            }
        }
        else if (packet.OpTypeRet == ProtobufPacket.EMOJ_SHOP_OP.BUY)
        {
            if (packet.OpResult == GC_EMOJ_RESULT.EMOJ_SHOP_OP_RET.SUCCESS/*0*/)
            {
                GameManager.PlayerDataPool.Emojs.m_OwnEmoj = packet.EmojOwn;
                   GameManager.PlayerDataPool.Emojs.SetEmoj(1);
                if (null != EmojShopController.Instance())
                    EmojShopController.Instance().UpdateEmojShop();

            }
            else
            {
                // A failed purchase only opens message 5346; the owned emoji data is left as it
                // was.
                MessageBoxController.OpenOK(5346, -1, null, -1, -1);
            }
        }
        else if (packet.OpTypeRet == ProtobufPacket.EMOJ_SHOP_OP.LIKE)
        {
            GameManager.PlayerDataPool.Emojs.MyLikeInfo = packet.MyLikeInfos;
        }
        else if (packet.OpTypeRet == ProtobufPacket.EMOJ_SHOP_OP.PACK_INFO)
        {
            GameManager.PlayerDataPool.Emojs.EmojPackInfo = packet.EmojPackInfos;
        }

        if (EmojShopController.Instance() != null)
        {
            EmojShopController.Instance().UpdateRightUI();
        }
    }
}

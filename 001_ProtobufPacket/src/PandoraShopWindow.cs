/*
 * Sets up the Pandora shop window by passing the gold coin and gold ticket currency types and a
 * list size of 2 to the shop controller, when a controller is present.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;
using Games;

public class PandoraShopWindow : ShopWindowBase {
    private List<int> currency = new List<int>();
    public override void InitShopWindow()
    {
        if (null != Controller)
        {
                currency.Clear();
                currency.Add((int)GameFrameWork.ePriceType.PriceType_GoldCoin);
                currency.Add((int)GameFrameWork.ePriceType.PriceType_GoldTicket);
            Controller.InitList(2, UpdateShopItem, currency);
        }
    }
    void UpdateShopItem(GameObject item, int index)
    {
    }
}

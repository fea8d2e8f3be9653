/*
 * Turns a drop list into display items, adding one resource item for each currency or stat whose
 * amount is positive, in a fixed order.
 */
using System.Collections.Generic;
using Games.Item;
using Games.Table;
using ProtobufPacket;
public class CelebrationTools
{
    public static List<Item> ItemsFromDropPart(_DROP_LIST list)
    {
        List<Item> items = new List<Item>();
        // A null list gives an empty list rather than null.
        if (list == null)
        {
            return items;
        }
        //元宝
        if (list.yuanbao > 0)
        {
            items.Add(new Item().InitAsYuanBao(list.yuanbao));
        }
        
        //绑定元宝
        if (list.bindyuanbao > 0)
        {
            items.Add(new Item().InitAsBindYuanBao(list.bindyuanbao, list.bindyuanbaoMulti));
        }
        //金币
        if (list.gold > 0)
        {
            items.Add(new Item().InitAsGold(list.gold, list.goldMulti));
        }

        //体力
        if (list.stamina > 0)
        {
            items.Add(new Item().InitAsStamina(list.stamina, list.staminaMulti));
        }
        
        //经验
        if (list.exp > 0)
        {
            items.Add(new Item().Init((int)ItemDefine.EItemType.EIT_Resource, (int)ItemDefine.EItemResourceType.EIT_Exp, list.exp));
        }
        return items;
    }
}

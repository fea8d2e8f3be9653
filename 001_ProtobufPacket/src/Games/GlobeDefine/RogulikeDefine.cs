using UnityEngine;

namespace Games.GlobeDefine
{
    public enum RoguelikeShopGoodsType  //商店商品类型
    {
        Equip = 1,  //装备
        Card = 2,  //卡牌
    }

    public enum RoguelikeEquipRare  //肉鸽装备类型
    {
        Normal =1,  //通用
        Rare = 2,   //稀有
    }

    public enum RoguelikeDropType     //掉落类型
    {
        Invalid = -1,
        Coin = 0,  //代币
        Equip= 1,  //装备
        Card = 2,  //卡牌
        /// <summary>
        /// Implicitly 3, the number of drop kinds.
        /// </summary>
        Max,
    }

    public enum RoguelikeEventType //事件类型
    {
        Monster = 1,  //战斗事件
        Elite = 2,  //精英战斗事件
        Rest = 3,  //休息处
        Box = 4,  //宝箱事件
        Shop = 5,  //商店事件
        Boss = 6,  //Boss事件
    }
}

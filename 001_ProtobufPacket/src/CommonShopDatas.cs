/*
 * Builds, for each shop type, the list of shop rows the player may currently see. Reload walks
 * every group of common-shop rows and uses only the first row of each group. It drops a row when
 * the hero's level is below LvLimit, or when the row is outside both the pre-sale and sale
 * windows. A Fuling row with GuildCoreTrans not -1 is also dropped when its Id matches neither
 * attribute of the unite-core table row. Kept rows are grouped into a CommonShopData by ShopType,
 * and each group is then sorted.
 */
using System;
using System.Collections.Generic;
using Games.Table;
using Games.GlobeDefine;
using Games;

public class CommonShopDatas
{
    private const int EXP_SHOP_ID = 61;
    private const int GOLD_SHOP_ID = 62;

    public Dictionary<int, CommonShopData> Shops = new Dictionary<int, CommonShopData>();

    public CommonShopDatas() {
        Reload();
    }

    /// <summary>
    /// Returns before clearing when the player or hero data is absent, so Shops keeps its old
    /// contents; the constructor's call can therefore leave it empty.
    /// </summary>
    public void Reload() {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.PlayerHeroData == null) {
            return;
        }
        Shops.Clear();
        foreach (List<Tab_CommonShop> its in TableManager.GetCommonShop().Values) {
            if (its == null) continue;
            Tab_CommonShop shopTable = (its)[0];
            if (GameManager.PlayerDataPool.PlayerHeroData.Level < shopTable.LvLimit) continue;            

            if (shopTable.GuildCoreTrans != -1 && shopTable.ShopType == (int) CommonShopType.Fuling)
            {
                Tab_GuildCore coreTable = ShowFulingItemID((CommonShopType) shopTable.ShopType);
                if (coreTable != null)
                {
                    if (coreTable.Attribute != shopTable.Id && coreTable.UnityAttribute != shopTable.Id)
                        continue;
                }
            }
            if (!Utils.IsInPreSale(shopTable) && !Utils.IsInSale(shopTable)) continue;
            CommonShopData shopData;
            if (Shops.ContainsKey(shopTable.ShopType)) {
                shopData = Shops[shopTable.ShopType];
            } else {
                shopData = new CommonShopData();
                Shops[shopTable.ShopType] = shopData;
            }
            shopData.Add(shopTable);
        }
        foreach (CommonShopData its in Shops.Values) {
            its.Sort();
        }
    }

    public Tab_GuildCore ShowFulingItemID(CommonShopType type)
    {
        if (type != CommonShopType.Fuling) return null;
        if (GameManager.PlayerDataPool == null) return null;
        if (GameManager.PlayerDataPool.GuildCoreData == null) return null;
        ProtobufPacket._GuildCore _ge = GameManager.PlayerDataPool.GuildCoreData.GetCoreDataByCoreType(GuildCoreType.UniteCore);
        if (_ge == null) return null;
        Tab_GuildCore _table = GameManager.PlayerDataPool.GuildCoreData.GetCoreTable(_ge.Level, _ge.CoreType);
        if (_table == null) return null;
        return _table;
    }

}

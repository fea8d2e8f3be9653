/*
 * Keeps a list of shop table rows and orders them for display. For shop types 0 and 14 it compares
 * rows using the player's purchase history: rows that still have purchases left come first, and
 * ties are broken by PositionIndex. Rows of any other shop type are ordered by PositionIndex
 * alone.
 */
using System.Collections.Generic;
using Games.Table;

public class CommonShopData
{
    public List<Tab_CommonShop> Shop = new List<Tab_CommonShop>();

    public void Add(Tab_CommonShop s)
    {
        if (s == null)
        {
            return;
        }

        Shop.Add(s);
    }

    /// <summary>
    /// Returns null for an index outside 0..Count-1 instead of throwing.
    /// </summary>
    public Tab_CommonShop Get(int index)
    {
        Tab_CommonShop s = null;

        if (index >= 0 && index < Shop.Count)
        {
            s = Shop[index];
        }

        return s;
    }

    /// <summary>
    /// Only a's ShopType picks the branch. The branch is also skipped when the player's id or times
    /// lists are null, and then the rows are compared by PositionIndex only.
    /// </summary>
    private static int sort(Tab_CommonShop a, Tab_CommonShop b)
    {
        if (a == null || b == null)
        { return 0; }

        if (a.ShopType == 0 || a.ShopType == 14)
        {
            List<int> ids = GameManager.PlayerDataPool.CommonShop.commodityId;
            List<int> times = GameManager.PlayerDataPool.CommonShop.times;
            if (ids != null && times != null)
            {
                int a_limit = a.BuyLimit;
                int b_limit = b.BuyLimit;

                // Takes every purchase record whose id matches and subtracts its count from the
                // row's BuyLimit. If ids and times differ in length, the extra entries are
                // ignored.
                for (var i = 0; i < ids.Count && i < times.Count; ++i)
                {
                    if (ids[i] == a.Id) { a_limit -= times[i]; }
                    if (ids[i] == b.Id) { b_limit -= times[i]; }
                }

                // Reduces the remainder to a flag: exactly 0 means sold out and becomes 0, any
                // other value becomes 1, negative ones included. For example, BuyLimit 3 with 3
                // recorded buys gives 0, so that row sorts after a row with 1 left.
                a_limit = a_limit == 0 ? 0 : 1;
                b_limit = b_limit == 0 ? 0 : 1;

                if (a_limit > b_limit) { return -1; }
                if (a_limit < b_limit) { return 1; }

                if (a.PositionIndex > b.PositionIndex)
                { return 1; }
                if (a.PositionIndex < b.PositionIndex)
                { return -1; }

                return 0;
            }
        }

        if (a.PositionIndex > b.PositionIndex)
        { return 1; }
        if (a.PositionIndex < b.PositionIndex)
        { return -1; }

        return 0;
    }

    public void Sort()
    {
        Shop.Sort(sort);
    }
}

/*
 * Item slot for a flower choice. FlowerInit shows the item through the base Init plus a charm text
 * and a price, and a click reports FlowerID to m_Wnd.
 */
using UnityEngine;
using Games.DbDefine;
using Games.LogicObj;
using Games.Table;
using RENNOLIA;

public class SocialSpaceFlowerItem : ItemBagItem
{
    public UILabel m_MeiLi;
    public UILabel m_Price;

    public int FlowerID;

    public SocialCircleWindow m_Wnd;

    public void OnClick()
    {
        m_Wnd.OnSetCurFlowerType(FlowerID);
    }

    public void FlowerInit(int nItemId, string MeiLi, int Price)
    {
        Init(nItemId);
        Tab_Item item = TableManager.GetItemByID(nItemId, 0);

        // A missing table row leaves both labels as they were.
        if(item == null)
        {
            return;
        }

        if (m_MeiLi != null)
        {
            m_MeiLi.text = MeiLi;
        }

        if (m_Price != null)
        {
            m_Price.text = Price.ToString();
        }
    }
}

/*
 * Shows the table row's star tile on the first renderer only. It does nothing for a null row or
 * when there are no renderers.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;

public class AugurDrawEffStarPic : AugurDrawEffItem
{
    public void SetStarPicData(Tab_AugurEffect tabData, int texTitleX, int texTitleY)
    {
        if (null == tabData ||
            0 == m_effRenderers.Count)
        {
            return;
        }

        SetData(0, tabData.StarTexIndex, texTitleX, texTitleY);
    }
}

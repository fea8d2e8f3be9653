/*
 * Gives each renderer, in order, the tile index that the table row returns for that position.
 * Every renderer uses the same grid size.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;

public class AugurDrawEffWord : AugurDrawEffItem
{
    public void SetWordData(Tab_AugurEffect tabData, int texTitleX, int texTitleY)
    {
        if (null == tabData ||
            0 == m_effRenderers.Count)
        {
            return;
        }

        for (int index = 0; index < m_effRenderers.Count; ++index)
        {
            int texIndex = tabData.GetTexIndexbyIndex(index);
            // A negative index stops the loop, so this renderer and all later ones keep their
            // previous tiles.
            if (texIndex < 0)
            {
                return;
            }

            SetData(index, texIndex, texTitleX, texTitleY);
        }
    }
}

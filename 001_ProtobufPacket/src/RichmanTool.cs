/*
 * Static helpers for the Richman event: an open-time check and a map-cell table lookup.
 */
using System;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Table;

public class RichmanTool
{
    #region Static
    public static bool IsInRichmanOpenTime()
    {
        DateTime nowServerDT = Games.Utils.GetServerDateTime();
        long nowServerDate = Games.Utils.DateToNumeralTime(nowServerDT);

        // Server time is turned into a number and compared as a half-open range: open from
        // m_RichmanBeginDate, closed from m_RichmanEndDate on.
        return GlobeVar._GameConfig.m_RichmanBeginDate <= nowServerDate && nowServerDate < GlobeVar._GameConfig.m_RichmanEndDate;
    }
    public static Tab_RichmanMap GetTabRichmanMap(int nMapId, int nCellId)
    {
        // Returns the first row whose MapId and CellId both match, checking only each entry's
        // first row; null if none match.
        foreach (KeyValuePair<int, List<Tab_RichmanMap>> iter in TableManager.GetRichmanMap())
        {
            if (iter.Value == null || iter.Value.Count < 1)
            {
                continue;
            }

            Tab_RichmanMap tMap = iter.Value[0];
            if (tMap == null)
            {
                continue;
            }

            if (tMap.MapId == nMapId && tMap.CellId == nCellId)
            {
                return tMap;
            }
        }

        return null;
    }
    #endregion
}

/*
 * Static lookups over the incubation award table. They read rows by id from 1 to the table count,
 * so ids must run contiguously from 1. The results are the next or current tier only when Point
 * rises with Id.
 */
using Games.Table;

public class SevenDayActivityTools
{
    /// <summary>
    /// 获得下一阶段需求积分
    /// </summary>
    public static int GetNextPointNum(int nPoint)
    {
        // Returns the first Point above nPoint, or nPoint itself once the top tier is reached.
        // With points 10, 30 and 60, an input of 30 gives 60 and an input of 60 gives 60.
        for (int i = 1; i <= TableManager.GetIncubationAward().Count; ++i)
        {
            Tab_IncubationAward tabData = TableManager.GetIncubationAwardByID(i, 0);
            if (tabData == null)
            {
                continue;
            }

            if (tabData.Point > nPoint)
            {
                return tabData.Point;
            }
        }

        return nPoint;
    }

    /// <summary>
    /// 获得当前阶段
    /// </summary>
    public static int GetPointGrade(int nPoint)
    {
        // Walks from the highest id down and returns the id of the highest tier reached. A point
        // below the first tier gives 0.
        for (int i = TableManager.GetIncubationAward().Count; i > 0; --i)
        {
            Tab_IncubationAward tabData = TableManager.GetIncubationAwardByID(i, 0);
            if (tabData == null)
            {
                continue;
            }

            if (nPoint >= tabData.Point)
            {
                return tabData.Id;
            }
        }

        return 0;
    }

    /// <summary>
    /// 获得碎片数量
    /// </summary>
    public static int GetPieceNum(int nPoint)
    {
        for (int i = TableManager.GetIncubationAward().Count; i > 0; --i)
        {
            Tab_IncubationAward tabData = TableManager.GetIncubationAwardByID(i, 0);
            if (tabData == null)
            {
                continue;
            }

            if (nPoint >= tabData.Point)
            {
                return tabData.PieceNum;
            }
        }

        return 0;
    }

    /// <summary>
    /// 获得最大碎片数量
    /// </summary>
    public static int GetPieceNumMax()
    {
        // Reads the row whose id equals the table count, taken as the final tier.
        int nCount = TableManager.GetIncubationAward().Count;
        Tab_IncubationAward tabData = TableManager.GetIncubationAwardByID(nCount, 0);
        if (tabData == null)
        {
            return 0;
        }

        return tabData.PieceNum;
    }
}

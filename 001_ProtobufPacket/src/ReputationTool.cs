/*
 * Reads the reputation award table to find level bounds. Each method scans every entry but uses
 * only its first row, skipping empty lists and null rows.
 */
using System;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Table;

public class ReputationTool
{
    #region Static
    /// <summary>
    /// Returns the highest NeedPoint among rows of the given level, or 0 when no row has that
    /// level. Example: level 2 rows needing 100 and 250 give 250.
    /// </summary>
    public static int GetLevelMaxPoint(int level)
    {
        int nMaxPoint = 0;

        foreach (KeyValuePair<int, List<Tab_ReputationAward>> iter in TableManager.GetReputationAward())
        {
            if (iter.Value == null || iter.Value.Count < 1)
            {
                continue;
            }

            Tab_ReputationAward tAward = iter.Value[0];
            if (tAward == null)
            {
                continue;
            }
            if (tAward.ReputationLevel != level)
            {
                continue;
            }

            if (tAward.NeedPoint > nMaxPoint)
            {
                nMaxPoint = tAward.NeedPoint;
            }
        }

        return nMaxPoint;
    }

    /// <summary>
    /// Returns the highest ReputationLevel across rows, or 0 when the table is empty or no level is
    /// above 0.
    /// </summary>
    public static int GetMaxReputationLevel()
    {
        int nMaxReputationLevel = 0;

        foreach (KeyValuePair<int, List<Tab_ReputationAward>> iter in TableManager.GetReputationAward())
        {
            if (iter.Value == null || iter.Value.Count < 1)
            {
                continue;
            }

            Tab_ReputationAward tAward = iter.Value[0];
            if (tAward == null)
            {
                continue;
            }

            if (tAward.ReputationLevel > nMaxReputationLevel)
            {
                nMaxReputationLevel = tAward.ReputationLevel;
            }
        }

        return nMaxReputationLevel;
    }

    /// <summary>
    /// Returns the highest NeedPoint among rows whose level is above 0, so rows at level 0 or below
    /// never set the result; 0 if none qualify.
    /// </summary>
    public static int GetMaxReputationLevelPoint()
    {
        int nMaxPoint = 0;

        foreach (KeyValuePair<int, List<Tab_ReputationAward>> iter in TableManager.GetReputationAward())
        {
            if (iter.Value == null || iter.Value.Count < 1)
            {
                continue;
            }

            Tab_ReputationAward tAward = iter.Value[0];
            if (tAward == null)
            {
                continue;
            }
            if (tAward.ReputationLevel <= 0)
            {
                continue;
            }

            if (tAward.NeedPoint > nMaxPoint)
            {
                nMaxPoint = tAward.NeedPoint;
            }
        }

        return nMaxPoint;
    }
    #endregion
}

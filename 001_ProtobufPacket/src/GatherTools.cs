/*
 * Picks a random gathering position or gathering point id from the loaded tables, restricted to
 * one scene or pool. Both methods use only the first row of each table entry's list, skip entries
 * whose list is null, empty or starts with null, and return -1 when nothing qualifies.
 */
using System.Collections.Generic;
using UnityEngine;
using Games.Table;

public class GatherTools {
	/// <summary>
	/// Keeps the first-row id of each position whose SceneID equals nPoolId, skipping the id equal
	/// to nFilter. Example: scene rows with ids 3, 5 and 8 and nFilter 5 leave {3, 8}, and either
	/// one is returned.
	/// </summary>
	public static int RandomPosId(int nPoolId, int nFilter)
    {
        List<int> rangeIdList = new List<int>();
		foreach (KeyValuePair<int, List<Tab_GatherPos>> item in TableManager.GetGatherPos())
        {
            if (item.Value == null || item.Value.Count < 1 || item.Value[0] == null)
            {
                continue;
            }

            if (item.Value[0].Id == nFilter)
            {
                continue;
            }

            if (item.Value[0].SceneID == nPoolId)
            {
                rangeIdList.Add(item.Value[0].Id);
            }
        }

        if (rangeIdList.Count > 0)
        {
            // The int overload of Random.Range excludes its upper bound, so the index is always a
            // valid position in the list.
            int nRandomId = Random.Range(0, rangeIdList.Count);
            return rangeIdList[nRandomId];
        }

        return -1;
    }

    /// <summary>
    /// Same selection as RandomPosId, but it matches on PoolId and has no excluded id.
    /// </summary>
    public static int RandomGatherId(int nPoolId)
    {
        List<int> rangeIdList = new List<int>();
        foreach (KeyValuePair<int, List<Tab_GatherPoint>> item in TableManager.GetGatherPoint())
        {
            if (item.Value == null || item.Value.Count < 1 || item.Value[0] == null)
            {
                continue;
            }

            if (item.Value[0].PoolId == nPoolId)
            {
                rangeIdList.Add(item.Value[0].Id);
            }
        }

        if (rangeIdList.Count > 0)
        {
            int nRandomId = Random.Range(0, rangeIdList.Count);
            return rangeIdList[nRandomId];
        }

        return -1;
    }
}

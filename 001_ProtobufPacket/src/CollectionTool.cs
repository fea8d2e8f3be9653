using System.Collections.Generic;
using Games.Table;

/// <summary>
/// Collection helpers: the red point of the collection button (sUpdateEvent tells the main UI
/// when the collection data changed), the legend order and the environment icon of a skin.
/// </summary>
public class CollectionTool
{
    public delegate void UpdateEvent();
    public static event UpdateEvent sUpdateEvent;

    public static void UpdateRedShow()
    {
        if (null != sUpdateEvent)
        {
            sUpdateEvent();
        }
    }

    /// <summary>
    /// Whether the collection has something new to take: a legend unlocked that the player has
    /// not opened yet (the same point that the collection window shows).
    /// </summary>
    public static bool IsCanAward_All()
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.CollectionData == null)
        {
            return false;
        }
        foreach (KeyValuePair<int, List<Tab_CollectionLegend>> pair in TableManager.GetCollectionLegend())
        {
            if (GameManager.PlayerDataPool.CollectionData.IsLegendUnLock(pair.Key) && !PlayerPreferenceData.IsClickCollectionLegend(pair.Key))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// By the table's Sort column, then by id.
    /// </summary>
    public static int CollectionLegendSort(Tab_CollectionLegend left, Tab_CollectionLegend right)
    {
        if (left.Sort != right.Sort)
        {
            return left.Sort.CompareTo(right.Sort);
        }
        return left.Id.CompareTo(right.Id);
    }

    public static string GetCollectionEnvTypeIconName(int envType)
    {
        return CardTool.GetEnvironmentSkillIcon(envType);
    }
}

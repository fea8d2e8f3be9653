using System.Collections.Generic;
using System.Text;
using Games.Table;
using ProtobufPacket;

/// <summary>
/// Quartz helpers of the quartz windows: names and icons from Tab_Quartz / Tab_QuartzClass, set
/// descriptions from Tab_QuartzSet, sort orders, and which card wears a quartz.
/// </summary>
public class QuartzTool
{
    public static Tab_QuartzClass GetClassByQuartzId(int quartzId)
    {
        Tab_Quartz tabQuartz = TableManager.GetQuartzByID(quartzId, 0);
        return tabQuartz == null ? null : TableManager.GetQuartzClassByID(tabQuartz.ClassId, 0);
    }

    public static string GetName(int quartzId)
    {
        Tab_Quartz tabQuartz = TableManager.GetQuartzByID(quartzId, 0);
        return tabQuartz == null ? string.Empty : tabQuartz.Name;
    }

    /// <summary>
    /// The name with the strengthen level after it, e.g. "Name+3"; the plain name at level 0.
    /// </summary>
    public static string GetStrtngehtnName(int quartzId, int strengthen)
    {
        string name = GetName(quartzId);
        return strengthen > 0 ? name + "+" + strengthen : name;
    }

    public static string GetQuartzIconAtlasByClassId(int classId)
    {
        Tab_QuartzClass tabClass = TableManager.GetQuartzClassByID(classId, 0);
        return tabClass == null ? string.Empty : tabClass.Atlas;
    }

    public static string GetQuartzIconByClassId(int classId)
    {
        Tab_QuartzClass tabClass = TableManager.GetQuartzClassByID(classId, 0);
        return tabClass == null ? string.Empty : tabClass.Pic;
    }

    /// <summary>
    /// The bonuses of a set, "name+value" each, one after the other.
    /// </summary>
    public static string GetFormatSetAttr(Tab_QuartzSet tabSet)
    {
        if (tabSet == null)
        {
            return string.Empty;
        }
        StringBuilder text = new StringBuilder();
        for (int i = 0; i < tabSet.getAttrRefixTypeCount() && i < tabSet.getAttrRefixValueCount() && i < tabSet.getAttrRefixNameCount(); i++)
        {
            if (tabSet.GetAttrRefixTypebyIndex(i) == -1)
            {
                continue;
            }
            if (text.Length > 0)
            {
                text.Append(' ');
            }
            text.Append(tabSet.GetAttrRefixNamebyIndex(i)).Append('+').Append(tabSet.GetAttrRefixValuebyIndex(i));
        }
        return text.ToString();
    }

    /// <summary>
    /// "Class name:bonuses" of the sets the class completes.
    /// </summary>
    public static string GetFormatSetAttr_Recomand(Tab_QuartzClass tabClass)
    {
        if (tabClass == null)
        {
            return string.Empty;
        }
        StringBuilder text = new StringBuilder();
        foreach (KeyValuePair<int, List<Tab_QuartzSet>> pair in TableManager.GetQuartzSet())
        {
            if (pair.Value == null || pair.Value.Count <= 0 || pair.Value[0] == null || pair.Value[0].NeedClassId != tabClass.Id)
            {
                continue;
            }
            if (text.Length > 0)
            {
                text.Append(' ');
            }
            text.Append(GetFormatSetAttr(pair.Value[0]));
        }
        return tabClass.Name + ":" + text.ToString();
    }

    /// <summary>
    /// For each quartz guid that a card of the player wears, the guid of that card.
    /// </summary>
    public static Dictionary<ulong, ulong> GetQuartzUsedCard(List<ulong> quartzGuids)
    {
        Dictionary<ulong, ulong> used = new Dictionary<ulong, ulong>();
        if (quartzGuids == null || GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.PlayerCardBag == null)
        {
            return used;
        }
        foreach (Card card in GameManager.PlayerDataPool.PlayerCardBag.CardList)
        {
            if (card == null || card.Orbment == null)
            {
                continue;
            }
            foreach (ulong quartzGuid in quartzGuids)
            {
                if (card.Orbment.GetQuartz(quartzGuid) != null)
                {
                    used[quartzGuid] = card.Guid;
                }
            }
        }
        return used;
    }

    public static int GainSort(int left, int right)
    {
        return left.CompareTo(right);
    }

    /// <summary>
    /// Higher stars first, then the newer quartz first.
    /// </summary>
    public static int PBQuartzSort_Star(_QUARTZ left, _QUARTZ right)
    {
        if (left.Star != right.Star)
        {
            return right.Star.CompareTo(left.Star);
        }
        return right.CreateTime.CompareTo(left.CreateTime);
    }
}

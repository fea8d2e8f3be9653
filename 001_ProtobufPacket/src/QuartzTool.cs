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

    /// <summary>
    /// QuartzFlag bits that the server keeps (GC_QUARTZ_UPDATE_FLAG): locked, marked to throw away.
    /// </summary>
    public const int QUARTZ_FLAG_LOCK = 1;
    public const int QUARTZ_FLAG_THROW = 2;

    public static bool IsLock(int quartzFlag)
    {
        return (quartzFlag & QUARTZ_FLAG_LOCK) != 0;
    }

    public static bool IsThrow(int quartzFlag)
    {
        return (quartzFlag & QUARTZ_FLAG_THROW) != 0;
    }

    /// <summary>
    /// A quartz's stars rank it as a card's rarity does: the colours follow CardTool's.
    /// </summary>
    public static int GetQuartzStarColor(int star)
    {
        return (int)CardTool.GetColorByRare(star);
    }

    public static string GetColorStrByRare(int rare)
    {
        return CardTool.GetColorStrByRare(rare);
    }

    public static string GetQuartzStarIconName(int star)
    {
        return CardTool.GetRareIcon(star);
    }

    public static string GetQuartzStarName(int star)
    {
        return star + "星";
    }

    /// <summary>
    /// The stars and the class name, e.g. "5 stars Class" for a gift that gives a quartz of that class.
    /// </summary>
    public static string GetRareQuartzNameByClass(int classId, int star)
    {
        Tab_QuartzClass tabClass = TableManager.GetQuartzClassByID(classId, 0);
        return GetQuartzStarName(star) + (tabClass == null ? string.Empty : tabClass.Name);
    }

    /// <summary>
    /// The mark of how many attached attributes the quartz was made with.
    /// </summary>
    public static string GetCizhuiSpriteName(int createAttachCount)
    {
        return "Quartz_Cizhui_" + createAttachCount;
    }

    /// <summary>
    /// "name+value" of an attribute, the name as the set table writes that refix type.
    /// </summary>
    public static string GetQuartzAttrDesc(QuartzAttr attr)
    {
        if (attr == null || attr.RefixType == -1)
        {
            return string.Empty;
        }
        foreach (KeyValuePair<int, List<Tab_QuartzSet>> pair in TableManager.GetQuartzSet())
        {
            if (pair.Value == null || pair.Value.Count <= 0 || pair.Value[0] == null)
            {
                continue;
            }
            Tab_QuartzSet tabSet = pair.Value[0];
            for (int i = 0; i < tabSet.getAttrRefixTypeCount() && i < tabSet.getAttrRefixNameCount(); i++)
            {
                if (tabSet.GetAttrRefixTypebyIndex(i) == attr.RefixType)
                {
                    return tabSet.GetAttrRefixNamebyIndex(i) + "+" + attr.AttrValue;
                }
            }
        }
        return ((EquipRefixType)attr.RefixType).ToString() + "+" + attr.AttrValue;
    }
}

/*
 * Keeps a fixed array of Quartz objects, one per slot, created once and afterwards cleared and
 * refilled in place, so references handed out by QuartzSlot or GetQuartz remain the live slot
 * objects. BuildFromProtoOrbment and BuildProtoOrbment copy between this array and an _ORBMENT
 * message index by index, while the guid and index update methods rebuild single slots from
 * _QUARTZ data. Set bonuses come from the quartz set table: the classes of the valid quartz are
 * counted against each set's needed class and count, and GetAttrRefixValue adds both per-quartz
 * and per-set values into the same three totals.
 */
using System.Collections.Generic;
using Games.Table;
using Games.GlobeDefine;
using ProtobufPacket;

/// <summary>
/// The quartz slots of one card (the _ORBMENT message); slot i holds the quartz at index i.
/// </summary>
public class Orbment
{
    /// <summary>
    /// Every element is non-null after construction, which lets every loop below call slot methods
    /// without null checks.
    /// </summary>
    private Quartz[] m_QuartzSlot = new Quartz[GlobeVar.ORBMENT_SLOT_SIZE];

    public Orbment()
    {
        for (int i = 0; i < m_QuartzSlot.Length; i++)
        {
            m_QuartzSlot[i] = new Quartz();
        }
    }

    public void CleanUp()
    {
        // Clears each slot in place instead of replacing it, so outside references to a slot keep
        // pointing at the array's object.
        for (int i = 0; i < m_QuartzSlot.Length; i++)
        {
            m_QuartzSlot[i].CleanUp();
        }
    }

    public Quartz[] QuartzSlot { get { return m_QuartzSlot; } }

    public int QuartzCount
    {
        get
        {
            int nCount = 0;
            // Counts only slots whose IsValid is true; slots emptied by CleanUp or DeleteQuartz
            // are not counted.
            for (int i = 0; i < m_QuartzSlot.Length; i++)
            {
                if (m_QuartzSlot[i].IsValid())
                {
                    nCount++;
                }
            }
            return nCount;
        }
    }

    public void BuildFromProtoOrbment(_ORBMENT orbment)
    {
        // Clearing first means slots the message does not cover end up empty; a null message
        // leaves every slot cleared.
        CleanUp();
        if (orbment == null)
        {
            return;
        }
        // Stops at the shorter of the two lengths: if the message holds 2 entries and there are
        // more slots, only slots 0 and 1 are rebuilt, and message entries past the last slot are
        // ignored.
        for (int i = 0; i < orbment.QuartzSlot.Count && i < m_QuartzSlot.Length; i++)
        {
            m_QuartzSlot[i].BuildFromProtoQuartz(orbment.QuartzSlot[i]);
        }
    }

    public void BuildProtoOrbment(_ORBMENT orbment)
    {
        if (orbment == null)
        {
            return;
        }
        // Clearing the list and then adding one entry per slot, empty ones included, keeps each
        // list index equal to its slot index.
        orbment.QuartzSlot.Clear();
        for (int i = 0; i < m_QuartzSlot.Length; i++)
        {
            _QUARTZ quartz = new _QUARTZ();
            m_QuartzSlot[i].BuildProtoQuartz(quartz);
            orbment.QuartzSlot.Add(quartz);
        }
    }

    public Quartz GetQuartz(ulong quartzGuid)
    {
        // Invalid slots are skipped so an emptied slot cannot match; the first valid match wins
        // and null means no equipped quartz has that guid.
        for (int i = 0; i < m_QuartzSlot.Length; i++)
        {
            if (m_QuartzSlot[i].IsValid() && m_QuartzSlot[i].Guid == quartzGuid)
            {
                return m_QuartzSlot[i];
            }
        }
        return null;
    }

    /// <summary>
    /// Replaces the equipped quartz with the same guid; false when none is equipped here.
    /// </summary>
    public bool UpdateQuartzByGuid(_QUARTZ quartz)
    {
        if (quartz == null)
        {
            return false;
        }
        Quartz old = GetQuartz(quartz.Guid);
        if (old == null)
        {
            return false;
        }
        // Rebuilds the existing slot object in place, so its slot position is unchanged.
        old.BuildFromProtoQuartz(quartz);
        return true;
    }

    public void UpdateQuartzByIndex(_QUARTZ quartz, int nIndex)
    {
        // A null quartz or an index outside the slot array is silently ignored.
        if (quartz == null || nIndex < 0 || nIndex >= m_QuartzSlot.Length)
        {
            return;
        }
        m_QuartzSlot[nIndex].BuildFromProtoQuartz(quartz);
    }

    public void DeleteQuartz(ulong quartzGuid)
    {
        // An unknown guid does nothing; a match is emptied in place and then no longer counts as
        // valid.
        Quartz quartz = GetQuartz(quartzGuid);
        if (quartz != null)
        {
            quartz.CleanUp();
        }
    }

    /// <summary>
    /// The quartz sets whose class count the given quartz classes reach.
    /// </summary>
    public static List<int> GetQuartzSetId(List<int> classIds)
    {
        // The ids come out in the order the table dictionary is enumerated, one per qualifying
        // set.
        List<int> setIds = new List<int>();
        foreach (Tab_QuartzSet tabSet in GetQuartzSets(classIds))
        {
            setIds.Add(tabSet.Id);
        }
        return setIds;
    }

    private static List<Tab_QuartzSet> GetQuartzSets(List<int> classIds)
    {
        List<Tab_QuartzSet> sets = new List<Tab_QuartzSet>();
        // A null list yields an empty list rather than an exception.
        if (classIds == null)
        {
            return sets;
        }
        foreach (KeyValuePair<int, List<Tab_QuartzSet>> pair in TableManager.GetQuartzSet())
        {
            // Only the first row of each table entry is looked at; empty or null entries are
            // skipped.
            if (pair.Value == null || pair.Value.Count <= 0 || pair.Value[0] == null)
            {
                continue;
            }
            Tab_QuartzSet tabSet = pair.Value[0];
            int nCount = 0;
            // Counts how many of the given classes equal the set's needed class: for classes [3,
            // 3, 5] and a set needing class 3, the count is 2.
            for (int i = 0; i < classIds.Count; i++)
            {
                if (classIds[i] == tabSet.NeedClassId)
                {
                    nCount++;
                }
            }
            // With that count of 2, a set needing 2 is reached and one needing 3 is not; a
            // NeedCount of zero or less never qualifies.
            if (tabSet.NeedCount > 0 && nCount >= tabSet.NeedCount)
            {
                sets.Add(tabSet);
            }
        }
        return sets;
    }

    /// <summary>
    /// What all equipped quartz and the sets they complete add to one attribute.
    /// </summary>
    public void GetAttrRefixValue(AttrType type, out int nPercent, out int nAdd, out int nFinal)
    {
        // The outputs start at zero and are only ever added to, so the result is the sum of every
        // contribution below.
        nPercent = 0;
        nAdd = 0;
        nFinal = 0;
        List<int> classIds = new List<int>();
        for (int i = 0; i < m_QuartzSlot.Length; i++)
        {
            if (!m_QuartzSlot[i].IsValid())
            {
                continue;
            }
            // Each valid slot adds its own attribute values and records its class, so set bonuses
            // rest on the classes of the valid quartz only.
            m_QuartzSlot[i].AddAttrRefixValue(type, ref nPercent, ref nAdd, ref nFinal);
            classIds.Add(m_QuartzSlot[i].GetClassId());
        }

        foreach (Tab_QuartzSet tabSet in GetQuartzSets(classIds))
        {
            // Walks the type and value columns in pairs, up to whichever column is shorter.
            for (int j = 0; j < tabSet.getAttrRefixTypeCount() && j < tabSet.getAttrRefixValueCount(); j++)
            {
                // A type of -1 marks an unused column and adds nothing.
                if (tabSet.GetAttrRefixTypebyIndex(j) == -1)
                {
                    continue;
                }
                // The set's type and value pair is wrapped as a quartz attribute so the same
                // Quartz.AddAttrRefixValue path that handles equipped quartz decides which total
                // it adds to.
                _QUARTZATTR protoAttr = new _QUARTZATTR();
                protoAttr.AttrRefixType = tabSet.GetAttrRefixTypebyIndex(j);
                protoAttr.AttrValue = tabSet.GetAttrRefixValuebyIndex(j);
                QuartzAttr attr = new QuartzAttr();
                attr.BuildFromProtoQuartzAttr(protoAttr);
                Quartz.AddAttrRefixValue(attr, type, ref nPercent, ref nAdd, ref nFinal);
            }
        }
    }
}

/*
 * Keeps the player's collection state as packets arrive. The card and talisman lookups scan their
 * collection's items for a matching id. The collection group list packet replaces the list of
 * taken group awards, and each award packet adds one id. The legend sync packet overwrites the
 * counts of the legends it lists. A legend counts as unlocked while its count is above zero.
 */
using System.Collections.Generic;
using ProtobufPacket;

/// <summary>
/// The player's collections: cards, talismans, quartz and intimacy as the server lists them
/// (GC_RET_COLLECTION merges into these), the collection groups whose award is taken, the
/// legends unlocked and whether the collection was shared.
/// </summary>
public class CollectionData
{
    public _DBPlayerCollection m_CardCollection = new _DBPlayerCollection();
    public _DBPlayerCollection m_TalismanCollection = new _DBPlayerCollection();
    public _DBPlayerCollection m_QuartzCollection = new _DBPlayerCollection();
    public _DBPlayerCollection m_IntimacyCollection = new _DBPlayerCollection();
    public bool bAlreadyShare = false;

    private List<int> m_ReceivedGroups = new List<int>();
    private Dictionary<int, int> m_Legends = new Dictionary<int, int>();

    /// <summary>
    /// Bit 0 is the lowest bit. For value 5 (binary 101), bit 2 gives true and bit 1 gives false.
    /// C# masks a uint shift to five bits, so bit 32 acts as bit 0.
    /// </summary>
    public static bool IsBitTrue(uint value, int bit)
    {
        return (value & (1u << bit)) != 0;
    }

    /// <summary>
    /// A null collection or item list gives false, and null entries are skipped.
    /// </summary>
    static bool IsInCollection(_DBPlayerCollection collection, int id)
    {
        if (collection == null || collection.items == null)
        {
            return false;
        }
        foreach (_DBCollectionItem item in collection.items)
        {
            if (item != null && item.id == id)
            {
                return true;
            }
        }
        return false;
    }

    public bool IsGetCard(int cardId)
    {
        return IsInCollection(m_CardCollection, cardId);
    }

    public bool IsGetTalisman(int talismanId)
    {
        return IsInCollection(m_TalismanCollection, talismanId);
    }

    public bool IsLegendUnLock(int legendId)
    {
        int count;
        // A legend that is absent, or whose count is zero or negative, counts as locked.
        return m_Legends.TryGetValue(legendId, out count) && count > 0;
    }

    public void HandlePacket(GC_SYS_COLLECTIONGROUPLIST packet)
    {
        // Building a new list drops every id the award packets added before.
        m_ReceivedGroups = new List<int>(packet.AlreadyReceived);
    }

    public void HandlePacket(GC_COLLECTIONGROUP_RECEIVEAWARD packet)
    {
        // The check keeps each group id in the list once, even if the award packet repeats.
        if (!m_ReceivedGroups.Contains(packet.GroupId))
        {
            m_ReceivedGroups.Add(packet.GroupId);
        }
    }

    public void HandlePacket(GC_SYNC_COLLECTION_LEGEND packet)
    {
        // Legends the packet doesn't mention keep their old counts.
        if (packet.legendData == null)
        {
            return;
        }
        foreach (_CollectionLegend legend in packet.legendData.info)
        {
            if (legend != null)
            {
                m_Legends[legend.legendId] = legend.count;
            }
        }
    }
}

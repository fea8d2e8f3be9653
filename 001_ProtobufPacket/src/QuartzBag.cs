using System.Collections.Generic;
using Games.GlobeDefine;
using ProtobufPacket;

/// <summary>
/// The player's quartz that no card has equipped, kept up to date from the quartz messages.
/// </summary>
public class QuartzBag
{
    private List<Quartz> m_QuartzList = new List<Quartz>();

    public QuartzBag()
    {
        CleanUp();
    }

    public void CleanUp()
    {
        m_QuartzList.Clear();
    }

    // the quartz in the bag, in the order they came
    public List<Quartz> QuartzList
    {
        get { return m_QuartzList; }
    }

    public Quartz GetQuartz(ulong guid)
    {
        for (int i = 0; i < m_QuartzList.Count; i++)
        {
            if (m_QuartzList[i] != null && m_QuartzList[i].Guid == guid)
                return m_QuartzList[i];
        }
        return null;
    }

    /// <summary>
    /// True when nAddCount more quartz would not fit in the bag.
    /// </summary>
    public bool IsFull(int nAddCount)
    {
        return m_QuartzList.Count + nAddCount > GlobeVar._GameConfig.m_nQuartzBagSize;
    }

    public void HandlePacket(GC_QUARTZ_SYNC packet)
    {
        m_QuartzList.Clear();
        for (int i = 0; i < packet.QuartzList.Count; i++)
            AddQuartz(packet.QuartzList[i]);
    }

    public void HandlePacket(GC_QUARTZ_ADD packet)
    {
        for (int i = 0; i < packet.NewQuartz.Count; i++)
            AddQuartz(packet.NewQuartz[i]);
    }

    public void HandlePacket(GC_QUARTZ_DELETE packet)
    {
        RemoveQuartz(packet.QuartzGuid);
    }

    public void HandlePacket(GC_QUARTZ_SELL packet)
    {
        for (int i = 0; i < packet.QuartzGuid.Count; i++)
            RemoveQuartz(packet.QuartzGuid[i]);
    }

    /// <summary>
    /// The equipped quartz leaves the bag; the one it replaced on the card comes back.
    /// </summary>
    public void HandlePacket(GC_QUARTZ_EQUIP packet)
    {
        if (packet.Quartz != null)
            RemoveQuartz(packet.Quartz.Guid);
        if (packet.has_OldQuartz)
            AddQuartz(packet.OldQuartz);
    }

    public void HandlePacket(GC_QUARTZ_UNEQUIP packet)
    {
        AddQuartz(packet.Quartz);
    }

    public void HandlePacket(GC_QUARTZ_STRENGTHEN packet)
    {
        AddQuartz(packet.QuartzInfo);
    }

    /// <summary>
    /// The quartz of a deleted card come back to the bag.
    /// </summary>
    public void HandlePacket(GC_CARD_DELETE packet)
    {
        for (int i = 0; i < packet.QuartzList.Count; i++)
            AddQuartz(packet.QuartzList[i]);
    }

    // A quartz already in the bag is rebuilt from the message instead of being added twice.
    private void AddQuartz(_QUARTZ proto)
    {
        if (proto == null)
            return;
        Quartz quartz = GetQuartz(proto.Guid);
        if (quartz == null)
        {
            quartz = new Quartz();
            m_QuartzList.Add(quartz);
        }
        quartz.BuildFromProtoQuartz(proto);
    }

    private void RemoveQuartz(ulong guid)
    {
        m_QuartzList.RemoveAll(q => q == null || q.Guid == guid);
    }
}

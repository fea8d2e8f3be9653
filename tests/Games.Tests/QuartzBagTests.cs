/*
 * Feeds a QuartzBag a series of server packets and checks which guids it holds after each one:
 * sync, add, equip, sell and a second sync.
 */
using System.Collections.Generic;
using Games.GlobeDefine;
using ProtobufPacket;
using Xunit;

public class QuartzBagTests
{
    /// <summary>
    /// QuartzId is always 1, so the quartz are told apart by Guid alone.
    /// </summary>
    static _QUARTZ MakeQuartz(ulong guid)
    {
        return new _QUARTZ { Guid = guid, QuartzId = 1 };
    }

    [Fact]
    public void QuartzBagFollowsSyncAddEquipAndSell()
    {
        var bag = new QuartzBag();
        bag.HandlePacket(new GC_QUARTZ_SYNC { QuartzList = new List<_QUARTZ> { MakeQuartz(1), MakeQuartz(2) } });
        var add = new GC_QUARTZ_ADD();
        add.NewQuartz.Add(MakeQuartz(3));
        bag.HandlePacket(add);
        Assert.NotNull(bag.GetQuartz(3));

        // the equipped quartz leaves the bag, the one it replaced comes back
        bag.HandlePacket(new GC_QUARTZ_EQUIP { Quartz = MakeQuartz(2), OldQuartz = MakeQuartz(9), CardGuid = 100, SlotIndex = 0 });
        Assert.Null(bag.GetQuartz(2));
        Assert.NotNull(bag.GetQuartz(9));

        var sell = new GC_QUARTZ_SELL();
        sell.QuartzGuid.Add(1);
        bag.HandlePacket(sell);
        Assert.Null(bag.GetQuartz(1));

        // The bag size is global config, so it is saved here and restored in finally, which keeps
        // other tests' value even when an assert fails.
        int size = GlobeVar._GameConfig.m_nQuartzBagSize;
        try
        {
            GlobeVar._GameConfig.m_nQuartzBagSize = 3;          // 3 and 9 are left
            // With two held and room for 3, one more makes 3 and fits; two more make 4 and do not.
            Assert.False(bag.IsFull(1));
            Assert.True(bag.IsFull(2));
        }
        finally
        {
            GlobeVar._GameConfig.m_nQuartzBagSize = size;
        }

        // a second sync replaces the whole bag
        bag.HandlePacket(new GC_QUARTZ_SYNC { QuartzList = new List<_QUARTZ> { MakeQuartz(5) } });
        Assert.Null(bag.GetQuartz(3));
        Assert.NotNull(bag.GetQuartz(5));
    }
}

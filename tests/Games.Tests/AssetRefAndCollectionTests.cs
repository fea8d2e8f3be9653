/*
 * Checks two parts of client state without the engine loop: how the asset ref manager keeps
 * per-object refs as users take and release them, and what the collection data reports about owned
 * cards, talismans and legends after legend syncs.
 */
using ProtobufPacket;
using UnityEngine;
using Xunit;

public class AssetRefAndCollectionTests
{
    [Fact]
    public void AnAssetRefLeavesItsManagerWhenItsLastUserLetsGo()
    {
        var mgr = new AssetRefManager();
        var bundle = new GameObject("bundle");
        // HasRef is asked by this instance id, so the checks follow the bundle's ref through its
        // object.
        int id = bundle.GetInstanceID();

        AssetRef first = mgr.GetOrCreateRef(bundle);
        Assert.Same(first, mgr.GetOrCreateRef(bundle));   // one ref per object
        Assert.False(mgr.HasRef(id));                      // made, but nobody holds it yet

        first.Ref();
        first.Ref();
        Assert.True(mgr.HasRef(id));
        // After two Ref calls, one UnRef leaves one user, so the ref stays registered.
        first.UnRef();
        Assert.True(mgr.HasRef(id));
        first.UnRef();                                     // the last user: the ref is cleared
        Assert.False(mgr.HasRef(id));
        Assert.False(first.IsValidRef());

        AssetRef second = mgr.GetOrCreateRef(bundle);      // a later load starts a new ref
        Assert.NotSame(first, second);
        second.Ref();
        Assert.True(mgr.HasRef(id));
    }

    [Fact]
    public void CollectionKnowsOwnedCardsTalismansAndUnlockedLegends()
    {
        var data = new CollectionData();
        data.m_CardCollection.items.Add(new _DBCollectionItem { id = 1001, flag = 1 });
        // Cards and talismans have separate lists: id 7 is owned only as a talisman.
        data.m_TalismanCollection.items.Add(new _DBCollectionItem { id = 7, flag = 1 });
        Assert.True(data.IsGetCard(1001));
        Assert.False(data.IsGetCard(7));
        Assert.True(data.IsGetTalisman(7));

        var sync = new GC_SYNC_COLLECTION_LEGEND();
        sync.legendData = new _CollectionLegends();
        sync.legendData.info.Add(new _CollectionLegend { legendId = 3, count = 2 });
        sync.legendData.info.Add(new _CollectionLegend { legendId = 4, count = 0 });
        // A legend's count decides: 2 unlocks legend 3, 0 leaves 4 locked, and the unlisted 5
        // stays locked.
        data.HandlePacket(sync);
        Assert.True(data.IsLegendUnLock(3));
        Assert.False(data.IsLegendUnLock(4));              // listed but not collected
        Assert.False(data.IsLegendUnLock(5));

        // The same packet is reused, its list cleared and refilled before the second sync.
        sync.legendData.info.Clear();
        sync.legendData.info.Add(new _CollectionLegend { legendId = 4, count = 1 });
        data.HandlePacket(sync);                           // a later sync updates, keeps the rest
        Assert.True(data.IsLegendUnLock(3));
        Assert.True(data.IsLegendUnLock(4));
    }
}

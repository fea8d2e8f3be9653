/*
 * Keeps the set of unlocked random-sound entry ids received from the server. It answers which
 * sound ids, with their chance values, are unlocked for a given random-sound id. HandlePacket only
 * ever adds ids, so the set grows across packets. Table rows are resolved fresh on each query.
 */
using Games.Table;
using System.Collections.Generic;
using ProtobufPacket;

public class RandomSoundsUnlock
{
    private System.Collections.Generic.HashSet<int> m_UnlockIds = new HashSet<int>();
    
    public RandomSoundsUnlock()
    {
    }
    
    /// <summary>
    /// Returns an empty list for ids below 0. Table rows that are missing, belong to another
    /// random-sound id, or have SoundID 0 or less are skipped. The order follows HashSet
    /// enumeration, which is not defined.
    /// </summary>
    public System.Collections.Generic.List<SRandomSound> GetRandomSoundsUnlock(int nRandomSoundId)
    {
        System.Collections.Generic.List<SRandomSound> result = new System.Collections.Generic.List<SRandomSound>();
        if (nRandomSoundId <= -1)
            return result;

        foreach (int nId in m_UnlockIds)
        {
            Tab_RandomSoundsUnlock tabItem = TableManager.GetRandomSoundsUnlockByID(nId, 0);
            if (tabItem == null)
                continue;

            if (tabItem.RandomSoundId != nRandomSoundId)
                continue;

            if (tabItem.SoundID <= 0)
                continue;

            result.Add(new SRandomSound(tabItem.SoundID, tabItem.Chance));
        }
        return result;
    }

    public void HandlePacket(GC_SYNC_RANDOMSOUND_UNLOCK packet)
    {
        if (null == packet)
            return;

        // Ids already present are skipped, and nothing is ever removed, so earlier unlocks
        // persist.
        for (int i = 0; i < packet.UnlockIds.Count; i++)
        {
            if (m_UnlockIds.Contains(packet.UnlockIds[i]))
                continue;

            m_UnlockIds.Add(packet.UnlockIds[i]);
        }
    }

}

public struct SRandomSound
{
    public int mSoundId;
    public int mChance;
    public SRandomSound(int nSoundId, int nChance)
    {
        this.mSoundId = nSoundId;
        this.mChance = nChance;
    }

}

/*
 * Merges a server collection update into the player's local card, talisman, quartz and intimacy
 * collections. Each section that the packet flags as present is merged in the same way. Every
 * incoming item is matched by id against the local list. A matched entry takes the incoming flag,
 * and an unmatched item is appended. After the merges, CollectionTool.UpdateRedShow refreshes the
 * red-dot display.
 */
using UnityEngine;
using Games;
using ProtobufPacket;

public class GC_RET_COLLECTION_Handler
{
    public static void ReceivePacket(GC_RET_COLLECTION packet)
    {
       // A section whose has_ flag is false leaves its local collection untouched.
       if (packet.has_card)
        {
            _DBPlayerCollection cardCollection = GameManager.PlayerDataPool.CollectionData.m_CardCollection;
            // A null local collection or item list ends the whole handler here. Later sections in
            // the packet and the red-dot refresh are then skipped as well.
            if (cardCollection == null || cardCollection.items == null)
            {
                return;
            }
            // Example: with local ids {1,2} and incoming ids {2,3}, entry 2 takes the incoming
            // flag and item 3 is added, which gives {1,2,3}.
            foreach (_DBCollectionItem collectionItem in packet.card.items)
            {
                var ifFind = false;
                foreach (_DBCollectionItem item in cardCollection.items)
                {
                    // Null local entries are passed over. Only the first entry with a matching id
                    // is updated, and only its flag changes.
                    if (item != null && item.id == collectionItem.id)
                    {
                        item.flag = collectionItem.flag;
                        ifFind = true;
                        break;
                    }
                }
                if (!ifFind)
                {
                    cardCollection.items.Add(collectionItem);
                }
            }
        }
        // The talisman, quartz and intimacy sections repeat the card merge against their own local
        // collections, in that order.
        if (packet.has_talisman)
        {
            _DBPlayerCollection talismanCollection = GameManager.PlayerDataPool.CollectionData.m_TalismanCollection;
            if (talismanCollection == null || talismanCollection.items == null)
            {
                return;
            }
            foreach (_DBCollectionItem collectionItem in packet.talisman.items)
            {
                var ifFind = false;
                foreach (_DBCollectionItem item in talismanCollection.items)
                {
                    if (item != null && item.id == collectionItem.id)
                    {
                        item.flag = collectionItem.flag;
                        ifFind = true;
                        break;
                    }
                }
                if (!ifFind)
                {
                    talismanCollection.items.Add(collectionItem);
                }
            }
        }
        if (packet.has_quartz)
        {
            _DBPlayerCollection quartzCollection = GameManager.PlayerDataPool.CollectionData.m_QuartzCollection;
            if (quartzCollection == null || quartzCollection.items == null)
            {
                return;
            }
            foreach (_DBCollectionItem collectionItem in packet.quartz.items)
            {
                var ifFind = false;
                foreach (_DBCollectionItem item in quartzCollection.items)
                {
                    if (item != null && item.id == collectionItem.id)
                    {
                        item.flag = collectionItem.flag;
                        ifFind = true;
                        break;
                    }
                }
                if (!ifFind)
                {
                    quartzCollection.items.Add(collectionItem);
                }
            }
            
        }
        if (packet.has_intimacy)
        {
            _DBPlayerCollection intimacyCollection = GameManager.PlayerDataPool.CollectionData.m_IntimacyCollection;
            if (intimacyCollection == null || intimacyCollection.items == null)
            {
                return;
            }
            foreach (_DBCollectionItem collectionItem in packet.intimacy.items)
            {
                var ifFind = false;
                foreach (_DBCollectionItem item in intimacyCollection.items)
                {
                    if (item != null && item.id == collectionItem.id)
                    {
                        item.flag = collectionItem.flag;
                        ifFind = true;
                        break;
                    }
                }
                if (!ifFind)
                {
                    intimacyCollection.items.Add(collectionItem);
                }
            }
        }
        // This is reached only if no null local collection caused an early return above.
        CollectionTool.UpdateRedShow();
    }

}

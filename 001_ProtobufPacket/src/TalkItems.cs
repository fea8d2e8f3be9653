/*
 * Keeps conversation-list entries keyed by target guid. Add creates an entry through
 * SocialController or refreshes an existing one. It then can rename the entry with its index,
 * reposition the grid and make it the only selected entry. Remove detaches an entry from the grid,
 * destroys it and drops its key.
 */
using UnityEngine;
using System.Collections.Generic;

public class TalkItems
{
    public Dictionary<ulong, SI_TalkItemBase> talkItems = new Dictionary<ulong, SI_TalkItemBase>();

    public bool IsIn(ulong guid)
    {
        return talkItems.ContainsKey(guid);
    }

    public SI_TalkItemBase Get(ulong guid)
    {
        if (talkItems.ContainsKey(guid))
        {
            return talkItems[guid];
        }
        return null;
    }

    public void Remove(ulong guid, UIGrid grid)
    {
        if (talkItems.ContainsKey(guid))
        {
            // The item is read before its key is removed; DestroyImmediate destroys the GameObject
            // at once rather than at the end of the frame.
            SI_TalkItemBase item = talkItems[guid];
            if (grid != null)
            {
                grid.RemoveChild(item.transform);
            }
            GameObject.DestroyImmediate(item.gameObject);

            talkItems.Remove(guid);
        }
    }
    public bool Add(ChatHistory info, bool selected = false, bool refresh = true, bool fromServer = false, bool updateIndex = true)
    {
        if (info == null ||  SocialController.Instance() == null)
        {
            return false;
        }

        SI_TalkItemBase item = Get(info.m_TargetGuid);

        if (null == item)
        {
            // New entries come from CreateLeftTalkItem; a null result stores nothing and returns
            // false.
            item = SocialController.Instance().CreateLeftTalkItem(info, selected, refresh, fromServer);

            if (null != item)
            {
                talkItems[info.m_TargetGuid] = item;
            }
            else
            {
                return false;
            }
        }
        else
        {
            // An existing entry is refreshed here, and refreshed once more below when fromServer
            // is set.
            item.UpdateUI();
        }

        if (item == null) return false;

        if (fromServer)
        {
            item.UpdateUI();
        }

        // Renaming happens only when updateIndex is set and TypeSort is at least 5.
        if (SocialController.Instance() != null && updateIndex && info.TypeSort >= 5)
        {
            item.name = SocialController.Instance().GetIndex(info, true);
        }

        // The grid is repositioned only when refresh is set and the grid is active in the
        // hierarchy.
        if (SocialController.Instance() != null && refresh && SocialController.Instance().talkListGrid.gameObject.activeInHierarchy)
            SocialController.Instance().talkListGrid.Reposition();

        if (selected)
        {
            // Every entry is deselected while the map is rebuilt without null values, then the new
            // item alone is selected.
            Dictionary<ulong, SI_TalkItemBase> newDict = new Dictionary<ulong, SI_TalkItemBase>();
            foreach (var i in talkItems)
            {
                if (i.Value != null)
                {
                    i.Value.Selected(false);
                    newDict.Add(i.Key, i.Value);
                }
            }
            item.Selected();

            talkItems = newDict;
            // This is the only path that returns true; an entry created or updated without
            // selection returns false.
            return true;
        }
        return false;
    }
}

/*
 * Lists card drops for the player's story chapters: each time the window is enabled it copies and
 * sorts the chapter ids and rebuilds the wrapped list, whose callback maps a row index to a
 * chapter id.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class StoryLevelCardDropWindow : MonoBehaviour
{
    public ListWrapController list;

    List<int> activedChapter;

    private void OnEnable()
    {
        Refresh();
    }

	public void Refresh()
    {
        activedChapter = new List<int>(GameManager.PlayerDataPool.allStoryLevelChapters);
        activedChapter.Sort();

        list.InitList(activedChapter.Count, DelOnUpdateItem);
    }

    private void DelOnUpdateItem(GameObject go, int index)
    {
        // Indices outside the sorted chapter list are ignored.
        if (index < 0 || index >= activedChapter.Count)
        {
            return;
        }

        int chapterId = activedChapter[index];

        StoryLevelCardDropItem item = go.GetComponent<StoryLevelCardDropItem>();

        if (item != null)
        {
            item.Refresh(chapterId);
        }
    }

    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.StoryLevelCardDrop);
    }
}

/*
 * One row of the weekly-award preview window. Awake collects and blanks the drop-preview widgets
 * under prizeRoot. Init then fills the row from a Tab_AsyncPVPWeekAward entry and shows the Sign
 * marker when the given tokens fall in that entry's range.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;

public class AsyncPVPPrevewItem : MonoBehaviour
{
    public UIGrid prizeRoot;
    List<DropPreviewItem> _prizeItems = new List<DropPreviewItem>();
    public UILabel Text;
    public GameObject Sign;

    void Awake()
    {
        // Uses the list overload of GetComponentsInChildren, so inactive children are not
        // collected.
        prizeRoot.GetComponentsInChildren(_prizeItems);
        for (int i = 0; i < _prizeItems.Count; i++)
        {
            _prizeItems[i].Refresh(-1, 0);
        }
    }

    public void Init(Tab_AsyncPVPWeekAward tab, int tokens)
    {
        if (tab == null)
        {
            gameObject.SetActive(false);
            return;
        }
        // Uses the same half-open test as the panel's rank choice: 150 tokens marks the [100, 200)
        // tier.
        Sign.SetActive(tab.MinTokens <= tokens && tab.MaxTokens > tokens);

        gameObject.SetActive(true);
        Text.text = StrDictionary.GetClientDictionaryString("#{6666}", tab.RankDes, tab.SectionDes);

        // If the drop preview row is missing, the widgets keep their contents from the last Init
        // or from Awake.
        var dropPreviewTab = Games.Table.TableManager.GetDropPreviewByID(tab.DropPreviewId, 0);
        if (dropPreviewTab != null)
        {
            var previewCount = dropPreviewTab.getDropPreviewCount();
            for (int i = 0; i < _prizeItems.Count; i++)
            {
                int itemId = -1;
                int itemCount = 0;
                var item = _prizeItems[i];
                // Slots past the preview count get id -1 and count 0, which show as empty.
                if (previewCount > i)
                {
                    itemId = dropPreviewTab.GetDropPreviewbyIndex(i);
                    itemCount = dropPreviewTab.GetDropPreviewNumbyIndex(i);
                }
                item.Refresh(itemId, itemCount);
            }
        }
    }
}

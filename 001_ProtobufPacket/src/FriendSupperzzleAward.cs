/*
 * Fills one award slot of the supperzzle grid: every preview item is hidden, then the tab's first
 * drop preview entry goes into item 0, and also into item 1 when doubleFlag is set. GotFlag shows
 * isGot, and the grid repositions.
 */
using UnityEngine;
using Games.Table;

public class FriendSupperzzleAward : MonoBehaviour {
    public UIGrid Grid;
    public GameObject GotFlag;
    public DropPreviewItem[] DropPreviewItems;

    public void Init(Tab_FriendSupperzzleAward tab, bool doubleFlag, bool isGot){
        
        foreach(var item in DropPreviewItems)
            item.gameObject.SetActive(false);

        // The second call repeats item 0 unless doubleFlag is set; a null tab leaves every preview
        // hidden.
        refreshItem(tab, false);
        refreshItem(tab, doubleFlag);
        GotFlag.SetActive(isGot);

        Grid.repositionNow = true;
    }

    void refreshItem (Tab_FriendSupperzzleAward tab, bool doubleFlag)
    {
        int index = 0;
        if (doubleFlag)
            index = 1;

        if (tab == null || DropPreviewItems.Length <= index)
            return;
        var up = TableManager.GetDropPreviewByID(tab.DropPreviewId, 0);
        if (up != null) {
            var tempItem = DropPreviewItems[index];
            tempItem.gameObject.SetActive(true);
            tempItem.Refresh(up.GetDropPreviewbyIndex(0), up.GetDropPreviewNumbyIndex(0), false, false, null);
        }
    }
}

/*
 * Fills the wine activity home page with the open time and a drop preview, and routes its close
 * and enter buttons to MonthWineController.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;

public class MonthWineHomePage : MonoBehaviour
{
    public UILabel lbOpenTime;
    public DropPreviewItem[] dropitems;

    void Start()
    {
        if (MonthWineDataManager.Inst == null)
        {
            return;
        }

        lbOpenTime.text = MonthWineDataManager.Inst.GetActivityOpenTime();
        // Every slot starts hidden, so slots beyond the preview count stay off.
        for (int i = 0; i < dropitems.Length; i++)
        {
            dropitems[i].gameObject.SetActive(false);
        }
        Tab_DropPreview dropPreview = TableManager.GetDropPreviewByID(GlobeVar._GameConfig.m_nMonthWineDropPreviewId, 0);
        if (dropPreview == null)
        {
            return;
        }
        // Slots are filled up to the smaller of the slot array and the preview count. An index
        // whose id is -1 leaves its slot hidden, but later indices are still checked.
        for (int i = 0; i < dropitems.Length && i < dropPreview.getDropPreviewCount(); i++)
        {
            if (dropPreview.GetDropPreviewbyIndex(i) != -1)
            {
                dropitems[i].gameObject.SetActive(true);
                dropitems[i].Refresh(dropPreview.GetDropPreviewbyIndex(i), dropPreview.GetDropPreviewNumbyIndex(i),  false, false);
            }
        }
    }

    public void Show()
    {
        gameObject.SetActive(true);
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }

    public void OnCloseClick()
    {
        if (MonthWineController.Inst != null)
        {
            MonthWineController.Inst.Exit();
        }
    }

    public void OnEnterPlayPageClick()
    {
        if (MonthWineController.Inst != null)
        {
            MonthWineController.Inst.ShowPlayPage();
        }
    }
}

/*
 * A tab in the decoration editor for one decoration point; it shows the point's name on both the
 * on and off labels and tells the editor root to select the point when clicked.
 */
using UnityEngine;
using Games.Table;

public class HouseDecoPointUI : MonoBehaviour
{
    [SerializeField]
    UILabel mNameOn;
    [SerializeField]
    UILabel mNameOff;
    [SerializeField]
    TabButton mSelected;

    Tab_HouseDecoPoint mTabPoint;

    public void Refresh(int pointid, bool sel)
    {
        mTabPoint = TableManager.GetHouseDecoPointByID(pointid, 0);
        if (mTabPoint == null)
        {
            return;
        }
        mNameOn.text = mTabPoint.Name;
        mNameOff.text = mTabPoint.Name;
        // HighLightTab on mSelected switches the tab's visual selection.
        mSelected.HighLightTab(sel);
    }

    public void OnClicked()
    {
        if (mTabPoint == null)
        {
            return;
        }
        if (UIControllerBase<HouseDecoEditorRoot>.Instance() == null)
        {
            return;
        }
        UIControllerBase<HouseDecoEditorRoot>.Instance().SelectPoint(mTabPoint.Id);
    }
}

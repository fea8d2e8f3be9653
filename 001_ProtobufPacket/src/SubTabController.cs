/*
 * Coordinates the SubTabButtons below it: opens one by index and, when mutex is set, closes the
 * previous one so a single tab stays open. Each change flags the parent table to reposition and
 * pulls the scroll view back within bounds.
 */
using UnityEngine;

public class SubTabController : MonoBehaviour
{
    public UITable parentTable;
    public UIScrollView sv;
    SubTabButton[] tabs;
    public bool mutex;
    SubTabButton currHighlight;

    void Awake()
    {
        // Collected once, so indexes follow the hierarchy at Awake time.
        tabs = GetComponentsInChildren<SubTabButton>();
        if (sv == null)
        {
            sv = GetComponentInParent<UIScrollView>();
        }
    }

    public void ChangeTab(int index,int subIndex=0)
    {
        if (index < 0 || index >= tabs.Length) return;
        tabs[index].Open(subIndex);
    }

    public void OnTabStateChange(SubTabButton tab, bool isOpen)
    {
        if (mutex)
        {
            if (isOpen)
            {
                if (currHighlight == null)
                {
                    currHighlight = tab;
                }
                else
                {
                    if (tab != currHighlight)
                    {
                        // Close calls back here with isOpen false while currHighlight is still the
                        // old tab, so it is cleared first and then replaced.
                        currHighlight.Close();
                        currHighlight = tab;
                    }
                }
            }
            else
            {
                if (currHighlight == tab)
                {
                    currHighlight = null;
                }
            }
        }
        if (parentTable != null)
        {
            parentTable.repositionNow = true;
            if (sv != null)
            {
                sv.RestrictWithinBounds(false);
            }
        }
    }
}

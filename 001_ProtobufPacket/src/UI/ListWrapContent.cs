using UnityEngine;

/// <summary>
/// The content of a ListWrapController: holds the item objects and the cell layout. Items stand in
/// lines along the scroll direction, column cells to a line; a cell is itemSize wide and itemHeight
/// high. The first child is the template that more items are cloned from.
/// </summary>
public class ListWrapContent : MonoBehaviour
{
    public int itemSize = 100;
    public int itemHeight = 100;
    public int column = 1;

    private ListWrapController m_Controller;

    /// <summary>
    /// The number of item objects the layout has.
    /// </summary>
    public int GetChildCount()
    {
        return transform.childCount;
    }

    /// <summary>
    /// Lays the items out as the page that starts with the line of beginIndex.
    /// </summary>
    public void SetItemOnPage(int beginIndex)
    {
        if (m_Controller == null)
        {
            m_Controller = GetComponentInParent<ListWrapController>();
        }
        if (m_Controller != null)
        {
            m_Controller.LayoutFromLine(column > 0 ? beginIndex / column : 0);
        }
    }
}

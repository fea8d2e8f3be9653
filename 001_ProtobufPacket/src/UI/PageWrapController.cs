using UnityEngine;

/// <summary>
/// A list shown a page at a time: the item objects are this object's children, one page's worth.
/// Turning the page tells OnUpdatePage, with the page (from 1) and the page total as
/// count / ItemPerPage + 1; Refresh hands each item its index on the current page.
/// </summary>
public class PageWrapController : MonoBehaviour
{
    public delegate void OnUpdateItem(GameObject item, int index);
    public delegate void OnUpdatePage(int curPage, int totalPage);

    private int m_Count = 0;
    private int m_CurPage = 1;
    private OnUpdateItem m_delOnUpdateItem;
    private OnUpdatePage m_delOnUpdatePage;

    public int ItemPerPage
    {
        get { return transform.childCount; }
    }

    public void Init(int count, OnUpdateItem delOnUpdateItem, OnUpdatePage delOnUpdatePage)
    {
        m_Count = count < 0 ? 0 : count;
        m_CurPage = 1;
        m_delOnUpdateItem = delOnUpdateItem;
        m_delOnUpdatePage = delOnUpdatePage;
        NotifyPage();
        Refresh();
    }

    public void Refresh()
    {
        if (m_delOnUpdateItem == null)
        {
            return;
        }
        int begin = (m_CurPage - 1) * ItemPerPage;
        for (int i = 0; i < transform.childCount; i++)
        {
            m_delOnUpdateItem(transform.GetChild(i).gameObject, begin + i);
        }
    }

    /// <summary>
    /// The next page, when there is one.
    /// </summary>
    public void PageUp()
    {
        if (m_CurPage >= PageCount())
        {
            return;
        }
        m_CurPage++;
        NotifyPage();
    }

    /// <summary>
    /// The page before, when there is one.
    /// </summary>
    public void PageDown()
    {
        if (m_CurPage <= 1)
        {
            return;
        }
        m_CurPage--;
        NotifyPage();
    }

    int PageCount()
    {
        return ItemPerPage > 0 ? (m_Count + ItemPerPage - 1) / ItemPerPage : 0;
    }

    void NotifyPage()
    {
        if (m_delOnUpdatePage != null)
        {
            m_delOnUpdatePage(m_CurPage, ItemPerPage > 0 ? m_Count / ItemPerPage + 1 : 0);
        }
    }
}

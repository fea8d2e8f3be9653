using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A scroll list that keeps only enough item objects to fill its view and reuses them: as the view
/// scrolls, the items that leave it move to the other end and are handed their new index through
/// OnUpdateItem. Indexes at or past the item count are hidden and not called back.
/// </summary>
public class ListWrapController : MonoBehaviour
{
    public delegate void OnUpdateItem(GameObject item, int index);

    public UIScrollView m_UIScrollView;
    public ListWrapContent m_WrapContent;

    public int m_ItemCount = 0;
    /// <summary>
    /// The scroll view's position with the list at its start, taken when the list is first filled.
    /// </summary>
    public Vector3 m_StartPos = Vector3.zero;

    private OnUpdateItem m_delOnUpdateItem;
    private bool m_First = true;
    private List<GameObject> m_Items = new List<GameObject>();
    private List<int> m_ItemIndex = new List<int>();
    private List<bool> m_ItemShown = new List<bool>();
    private int m_FirstLine = -1;
    private bool m_StartPosTaken = false;

    public UIScrollView ScrollView
    {
        get
        {
            if (m_UIScrollView == null)
            {
                m_UIScrollView = GetComponentInChildren<UIScrollView>();
            }
            return m_UIScrollView;
        }
    }

    ListWrapContent Content
    {
        get
        {
            if (m_WrapContent == null)
            {
                m_WrapContent = GetComponentInChildren<ListWrapContent>(true);
            }
            return m_WrapContent;
        }
    }

    public UIPanel panel
    {
        get { return ScrollView != null ? ScrollView.panel : null; }
    }

    public int ItemCount
    {
        get { return m_ItemCount; }
    }

    /// <summary>
    /// True until the first InitList.
    /// </summary>
    public bool First
    {
        get { return m_First; }
    }

    /// <summary>
    /// Sets the item count and callback and fills the view; resetScroll moves the list back to its start.
    /// </summary>
    public void InitList(int count, OnUpdateItem delOnUpdateItem, bool resetScroll = true)
    {
        m_First = false;
        TakeStartPos();
        m_delOnUpdateItem = delOnUpdateItem;
        m_ItemCount = count < 0 ? 0 : count;
        if (resetScroll && ScrollView != null)
        {
            ScrollView.MoveRelative(m_StartPos - ScrollView.transform.localPosition);
        }
        Layout(CurrentFirstLine(), true);
    }

    /// <summary>
    /// Changes the item count and keeps the scroll; bUpdateAll calls back every shown item again,
    /// otherwise only the items whose index or visibility changed.
    /// </summary>
    public void UpdateItemCount(int count, bool bUpdateAll = false)
    {
        TakeStartPos();
        m_ItemCount = count < 0 ? 0 : count;
        Layout(CurrentFirstLine(), bUpdateAll);
    }

    /// <summary>
    /// Calls back every shown item again, for data that changed in place.
    /// </summary>
    public void UpdateAllItem()
    {
        Layout(CurrentFirstLine(), true);
    }

    public void ResetScroll()
    {
        MoveTo(0, true);
    }

    /// <summary>
    /// Scrolls so that the line of index stands in the middle of the view, as far as the list
    /// allows. bOnlyIfHidden leaves the list where it is when that line is already in view.
    /// </summary>
    public void CenterOn(int index, bool immediate = false, bool bOnlyIfHidden = false)
    {
        float lineSize = LineSize();
        if (bOnlyIfHidden && IsLineInView(LineOf(index)))
        {
            return;
        }
        MoveTo(LineOf(index) * lineSize - (ViewSize() - lineSize) / 2, immediate);
    }

    /// <summary>
    /// Scrolls so that the line of index is the first line of the view, as far as the list allows.
    /// </summary>
    public void SetPageByItemIndex(int index, bool immediate = false, bool bOnlyIfHidden = false)
    {
        if (bOnlyIfHidden && IsLineInView(LineOf(index)))
        {
            return;
        }
        MoveTo(LineOf(index) * LineSize(), immediate);
    }

    void Update()
    {
        if (m_Items.Count == 0)
        {
            return;
        }
        int firstLine = CurrentFirstLine();
        if (firstLine != m_FirstLine)
        {
            Layout(firstLine, false);
        }
    }

    void TakeStartPos()
    {
        if (!m_StartPosTaken && ScrollView != null)
        {
            m_StartPos = ScrollView.transform.localPosition;
            m_StartPosTaken = true;
        }
    }

    internal void LayoutFromLine(int firstLine)
    {
        Layout(Mathf.Clamp(firstLine, 0, MaxFirstLine()), true);
    }

    bool IsHorizontal()
    {
        return ScrollView != null && ScrollView.movement == UIScrollView.Movement.Horizontal;
    }

    int Column()
    {
        return (Content != null && Content.column > 0) ? Content.column : 1;
    }

    float LineSize()
    {
        if (Content == null)
        {
            return 1;
        }
        int size = IsHorizontal() ? Content.itemSize : Content.itemHeight;
        return size > 0 ? size : 1;
    }

    float ViewSize()
    {
        UIPanel viewPanel = panel;
        if (viewPanel == null)
        {
            return 0;
        }
        return IsHorizontal() ? viewPanel.baseClipRegion.z : viewPanel.baseClipRegion.w;
    }

    int LineOf(int index)
    {
        return index < 0 ? 0 : index / Column();
    }

    int LineCount()
    {
        return (m_ItemCount + Column() - 1) / Column();
    }

    /// <summary>
    /// Lines of items kept: the lines the view can show at once plus one for the line coming in,
    /// or, with no view size, as many lines as the content holds items.
    /// </summary>
    int PoolLines()
    {
        float viewSize = ViewSize();
        if (viewSize > 0)
        {
            return Mathf.CeilToInt(viewSize / LineSize()) + 1;
        }
        int children = Content != null ? Content.GetChildCount() : 0;
        return Mathf.Max(1, (children + Column() - 1) / Column());
    }

    int MaxFirstLine()
    {
        return Mathf.Max(0, LineCount() - PoolLines());
    }

    /// <summary>
    /// How far the list is scrolled from its start, along the scroll direction.
    /// </summary>
    float Scrolled()
    {
        if (ScrollView == null)
        {
            return 0;
        }
        Vector3 pos = ScrollView.transform.localPosition;
        return IsHorizontal() ? m_StartPos.x - pos.x : pos.y - m_StartPos.y;
    }

    int CurrentFirstLine()
    {
        return Mathf.Clamp(Mathf.FloorToInt(Scrolled() / LineSize()), 0, MaxFirstLine());
    }

    bool IsLineInView(int line)
    {
        float scrolled = Scrolled();
        float lineSize = LineSize();
        return line * lineSize >= scrolled && (line + 1) * lineSize <= scrolled + ViewSize();
    }

    /// <summary>
    /// Scrolls to the given distance from the start, kept between the start and the end of the list.
    /// </summary>
    void MoveTo(float scrolled, bool immediate)
    {
        if (ScrollView == null)
        {
            return;
        }
        float maxScroll = Mathf.Max(0, LineCount() * LineSize() - ViewSize());
        scrolled = Mathf.Clamp(scrolled, 0, maxScroll);
        Vector3 target = m_StartPos;
        if (IsHorizontal())
        {
            target.x -= scrolled;
        }
        else
        {
            target.y += scrolled;
        }
        if (immediate)
        {
            ScrollView.MoveRelative(target - ScrollView.transform.localPosition);
            if (m_Items.Count > 0)
            {
                Layout(CurrentFirstLine(), false);
            }
        }
        else
        {
            SpringPanel.Begin(ScrollView.gameObject, target, 13f);
        }
    }

    /// <summary>
    /// Makes sure there are enough item objects for the view, cloning the first one.
    /// </summary>
    void EnsureItems()
    {
        if (Content == null)
        {
            return;
        }
        int column = Column();
        int needed = PoolLines() * column;
        Transform content = Content.transform;
        if (content.childCount == 0)
        {
            return;
        }
        GameObject template = content.GetChild(0).gameObject;
        while (content.childCount < needed)
        {
            NGUITools.AddChild(Content.gameObject, template);
        }
        if (m_Items.Count == content.childCount)
        {
            return;
        }
        m_Items.Clear();
        m_ItemIndex.Clear();
        m_ItemShown.Clear();
        for (int i = 0; i < content.childCount; i++)
        {
            m_Items.Add(content.GetChild(i).gameObject);
            m_ItemIndex.Add(-1);
            m_ItemShown.Add(false);
        }
    }

    /// <summary>
    /// Gives each item its index for the view that starts at firstLine: index i goes to item
    /// i modulo the item count, so items that stay in view keep their index and are not called again.
    /// </summary>
    void Layout(int firstLine, bool force)
    {
        EnsureItems();
        int poolSize = m_Items.Count;
        if (poolSize == 0)
        {
            return;
        }
        m_FirstLine = firstLine;
        int column = Column();
        bool horizontal = IsHorizontal();
        int begin = firstLine * column;
        for (int i = begin; i < begin + poolSize; i++)
        {
            int slot = i % poolSize;
            bool show = i < m_ItemCount;
            if (!force && m_ItemIndex[slot] == i && m_ItemShown[slot] == show)
            {
                continue;
            }
            GameObject item = m_Items[slot];
            m_ItemIndex[slot] = i;
            m_ItemShown[slot] = show;
            int line = i / column;
            int cell = i % column;
            if (horizontal)
            {
                item.transform.localPosition = new Vector3(line * Content.itemSize, -cell * Content.itemHeight, 0);
            }
            else
            {
                item.transform.localPosition = new Vector3(cell * Content.itemSize, -line * Content.itemHeight, 0);
            }
            item.SetActive(show);
            if (show && m_delOnUpdateItem != null)
            {
                m_delOnUpdateItem(item, i);
            }
        }
    }
}

/*
 * Lays out a set of sibling transforms in one centered row using an NGUI UITable, then gives each
 * one back to its own parent. OnEnable records the UIWidget width of each listed child and calls
 * Reposition. Update compares the current widths with the recorded ones and calls Reposition again
 * on any change. Reposition finds or creates a holder object and centers it on this object's
 * widget. It moves the children under the holder, lets the table lay them out once, and restores
 * their original parents. OnDisable destroys the holder.
 */
using UnityEngine;
using System.Collections.Generic;

public class CurrencyBtnTable : MonoBehaviour {

    public Transform[] m_Childs;
    public float m_Padding;

    private Transform m_TableTrans;
    private UITable m_UITable;

    /// <summary>
    /// m_ChildWidget and m_ChildWidth are parallel lists filled only for non-null entries that have
    /// a UIWidget, so their indexes need not match m_Childs.
    /// </summary>
    private List<UIWidget> m_ChildWidget = new List<UIWidget>();
    private List<int> m_ChildWidth = new List<int>();
    /// <summary>
    /// Holds the original parents in the order of the non-null m_Childs entries; it is filled once,
    /// on the first Reposition that finds it empty, and is used later to map each child back.
    /// </summary>
    private List<Transform> m_ChildParent = new List<Transform>();

    
	// Use this for initialization
    void OnEnable()
    {
        m_ChildWidget.Clear();
        m_ChildWidth.Clear();
        for (int i = 0; i < m_Childs.Length; i++)
        {
            if (m_Childs[i] == null)
                continue;
            UIWidget widget = m_Childs[i].GetComponent<UIWidget>();
            if (widget == null)
                continue;
            m_ChildWidget.Add(widget);
            m_ChildWidth.Add(widget.width);
        }

        Reposition();
    }

    void Update()
    {
        bool bReposition = false;
        for (int i = 0; i < m_ChildWidget.Count && i < m_ChildWidth.Count; i++)
        {
            if (m_ChildWidget[i] == null)
                continue;

            // Several changed widths still cause only one relayout per frame; for example, a label
            // growing from 80 to 96 sets the flag and updates the stored width.
            if (m_ChildWidget[i].width != m_ChildWidth[i])
            {
                bReposition = true;
                m_ChildWidth[i] = m_ChildWidget[i].width;
            }
        }
        if (bReposition)
        {
            Reposition();
        }
    }

    void OnDisable()
    {
        if (m_TableTrans != null)
        {
            Destroy(m_TableTrans.gameObject);
            m_TableTrans = null;
        }
    }

    [ContextMenu("Execute")]
    public void Reposition()
    {
        // The holder is looked up by name on every call, so one left by an earlier call is reused
        // rather than duplicated.
        m_TableTrans = transform.Find("CurrencyBtnTable");
        if (m_TableTrans == null)
        {
            m_TableTrans = new GameObject("CurrencyBtnTable").transform;
            m_TableTrans.parent = transform;
            m_TableTrans.localScale = Vector3.one;
        }
        if (m_TableTrans == null)
        {
            return;
        }
        
        // Starts the holder left of this object's origin by the padding, then shifts it by half
        // the widget size so it sits at the widget's center.
        m_TableTrans.localPosition = new Vector3(-1.0f * m_Padding, 0, 0);

        UIWidget widget = GetComponent<UIWidget>();
        if (widget != null)
        {
            if (widget.pivot == UIWidget.Pivot.Left ||
                widget.pivot == UIWidget.Pivot.BottomLeft ||
                widget.pivot == UIWidget.Pivot.TopLeft)
            {
                // For example, width 200, a Left pivot and padding 10 give x = -10 + 100 = 90.
                m_TableTrans.localPosition += new Vector3(widget.width / 2.0f, 0, 0);
            }
            if (widget.pivot == UIWidget.Pivot.Right ||
                widget.pivot == UIWidget.Pivot.BottomRight ||
                widget.pivot == UIWidget.Pivot.TopRight)
            {
                m_TableTrans.localPosition -= new Vector3(widget.width / 2.0f, 0, 0);
            }
            if (widget.pivot == UIWidget.Pivot.Top ||
                widget.pivot == UIWidget.Pivot.TopLeft ||
                widget.pivot == UIWidget.Pivot.TopRight)
            {
                m_TableTrans.localPosition -= new Vector3(0, widget.height / 2.0f, 0);
            }
            if( widget.pivot == UIWidget.Pivot.Bottom ||
                widget.pivot == UIWidget.Pivot.BottomLeft ||
                widget.pivot == UIWidget.Pivot.BottomRight)
            {
                m_TableTrans.localPosition += new Vector3(0, widget.height / 2.0f, 0);
            }
        }

        bool bStored = (m_ChildParent.Count == 0);
        for (int i = 0; i < m_Childs.Length; i++)
        {
            if (m_Childs[i] != null)
            {
                if (bStored)
                {
                    m_ChildParent.Add(m_Childs[i].parent);
                }
                m_Childs[i].parent = m_TableTrans;
            }
        }

        // This is empty only when no child was non-null on the first call, so nothing was moved
        // under the holder.
        if(m_ChildParent.Count == 0)
        {
            return;
        }

        if (m_UITable == null)
        {
            m_UITable = Games.Utils.TryAddComponent<UITable>(m_TableTrans.gameObject);
        }
        if (m_UITable == null)
        {
            return;
        }
        // The table is disabled so that layout happens only through the explicit Reposition call
        // below.
        m_UITable.enabled = false;
        m_UITable.padding = new Vector2(m_Padding, 0);
        m_UITable.pivot = UIWidget.Pivot.Center;
        m_UITable.cellAlignment = UIWidget.Pivot.Center;
        m_UITable.Reposition();

        int parentIndex = 0;
        for (int i = 0; i < m_Childs.Length && parentIndex < m_ChildParent.Count; i++)
        {
            if (m_Childs[i] != null)
            {
                // Parents are restored in the same order they were stored; Unity's parent setter
                // keeps world position, so the laid-out spacing stays.
                m_Childs[i].parent = m_ChildParent[parentIndex++];
            }
        }
    }
}
